/*
 * Holds the game's Japanese display text as numbered static string pairs and returns one of them
 * through the static Gengo(n) lookup. Each LabelN field is a two-slot array, and Gengo maps the
 * number n to the field with the same number, then reads the slot chosen by DateManager.Word at
 * the moment of the call. The text covers opening narration, step-by-step tutorial dialogue, shop
 * and feeding responses, and the closing story lines. Consecutive numbers often make up one spoken
 * line split across several labels, so callers step through them in order. Nothing here keeps
 * state between calls. The only outside values read are DateManager.Word, on every lookup, and
 * DateManager.CafeClear, once during static initialization.
 */
using UnityEngine;

/// <summary>
/// All text fields and the lookup are static, so callers can use Language2.Gengo(n) without a
/// component instance in the scene. The instance Start callback does nothing.
/// </summary>
public class Language2 : MonoBehaviour {

	/// <summary>
	/// Every array has exactly two slots. Slot 0 holds the Japanese text and slot 1 is empty in
	/// every declaration shown. Gengo indexes with DateManager.Word, so that value must be 0 or 1,
	/// or the array access throws IndexOutOfRangeException. Label0 is empty in both slots, so
	/// Gengo(0) returns an empty string.
	/// </summary>
	public static string[] Label0 = new string[2]{"", ""};
	/// <summary>
	/// Labels 1 to 11 are short nouns rather than sentences: a question mark (repeated at Label6),
	/// the helper character's name, three shop kinds (books, interior goods, electronics), cat,
	/// "you", explanation, owner, and kitten. Their length suits a name plate or a heading rather
	/// than a dialogue box.
	/// </summary>
	public static string[] Label1 = new string[2]{"？", ""};
	public static string[] Label2 = new string[2]{"すずね", ""};
	public static string[] Label3 = new string[2]{"本屋", ""};
	public static string[] Label4 = new string[2]{"インテリア", ""};
	public static string[] Label5 = new string[2]{"電気屋", ""};
	/// <summary>
	/// Labels 12 to 19 are empty in both slots, so Gengo returns "" for these numbers rather than
	/// the default diagnostic string.
	/// </summary>
	public static string[] Label6 = new string[2]{"？", ""};
	public static string[] Label7 = new string[2]{"猫", ""};
	public static string[] Label8 = new string[2]{"あなた", ""};
	public static string[] Label9 = new string[2]{"説明", ""};
	public static string[] Label10 = new string[2]{"オーナー", ""};
	public static string[] Label11 = new string[2]{"子猫", ""};
	public static string[] Label12 = new string[2]{"", ""};
	public static string[] Label13 = new string[2]{"", ""};
	/// <summary>
	/// Labels 20 to 23 are the opening narration. Lines in full-width parentheses are the player's
	/// inner thoughts, and lines in corner brackets are spoken aloud. The narration covers finally
	/// working as a chef, dreaming of owning a restaurant, and the employer restaurant going under.
	/// The \n in Label23 is a literal line break inside the displayed text.
	/// </summary>
	public static string[] Label14 = new string[2]{"", ""};
	public static string[] Label15 = new string[2]{"", ""};
	public static string[] Label16 = new string[2]{"", ""};
	public static string[] Label17 = new string[2]{"", ""};
	public static string[] Label18 = new string[2]{"", ""};
	/// <summary>
	/// Labels 25 to 31 are the first meeting: a stranger calls the player "chef", introduces
	/// herself, and hurries him to a café that is about to open. Label26 is an inner thought in
	/// parentheses, and the rest are spoken lines.
	/// </summary>
	public static string[] Label19 = new string[2]{"", ""};
	public static string[] Label20 = new string[2]{"（小さなころから憧れていたシェフとして、ついに僕は働きはじめる。",""};
	public static string[] Label21 = new string[2]{"そして、夢は自分のレストランをもつことだ。今日はその一歩を踏み出す輝かしい日！",""};
	public static string[] Label22 = new string[2]{"……になるはずだった。）",""};
	public static string[] Label23 = new string[2]{"「まさか勤め先のレストランが潰れてしまうとは……\nあぁ、この先どうしよう……」",""};
	public static string[] Label24 = new string[2]{"", ""};
	public static string[] Label25 = new string[2]{"「シェフ！　探しましたよ！」",""};
	public static string[] Label26 = new string[2]{"（シェフ？！　……って誰だろうこの子）",""};
	/// <summary>
	/// One spoken line is split across Label33 and Label34: the opening corner bracket is in 33 and
	/// the closing one in 34, so they must be shown back to back. Labels 35 to 38 continue the
	/// exchange: the owner is in hospital, the player has been chosen to run the shop, and the next
	/// step is moving to the kitchen.
	/// </summary>
	public static string[] Label27 = new string[2]{"「申しおくれました。\n私は『すずね』って言います。　よろしくお願いします！」",""};
	public static string[] Label28 = new string[2]{"「は、はぁ……。　よろしく……」",""};
	public static string[] Label29 = new string[2]{"「はやく来てください！　もうカフェがオープンしちゃいますよ！」",""};
	public static string[] Label30 = new string[2]{"「カフェ？　オープン？！　なんのことだ？」",""};
	public static string[] Label31 = new string[2]{"「さぁ、急ぎましょう！」",""};
	public static string[] Label32 = new string[2]{"", ""};
	public static string[] Label33 = new string[2]{"「さてと、ここが今日からシェフのお店ですよ。","" };
	/// <summary>
	/// Labels 40 to 42 are the first kitchen tutorial: press the cook button, make coffee, then tap
	/// to collect it, which this once finishes instantly. After that the player returns to the
	/// café.
	/// </summary>
	public static string[] Label34 = new string[2]{"まずは、キッチンで料理の準備をしましょう」", "" };
	public static string[] Label35 = new string[2]{"「ちょっ、ちょっとまって！　ここが僕のお店ってどういうこと？」","" };
	public static string[] Label36 = new string[2]{"「あれ？　言いませんでしたっけ？　ここのオーナーが入院してしまって、かわりにお店をまかせられる人を探していたんです」","" };
	/// <summary>
	/// Labels 43 and 44 form one quote about serving the drink that matches a customer's order.
	/// Label45 explains that satisfied customers drop CafeP and money to be tapped and collected,
	/// and Label46 invites the player to carry on.
	/// </summary>
	public static string[] Label37 = new string[2]{"「いやいや、全然聞いていなよ！」","" };
	public static string[] Label38 = new string[2]{"「大丈夫ですよ！　わたしがお手伝いしますから。　さぁ、まずは『キッチン』に移動しましょ！」","" };
	public static string[] Label39 = new string[2]{"", ""};
	public static string[] Label40 = new string[2]{"「ここで料理が作れます。　『調理する』ボタンをおしてくださいね」","" };
	/// <summary>
	/// Labels 47 and 48 form one quote announcing a café level-up with new ingredients. Labels 49
	/// to 51 form a second quote that starts the recipe-development tutorial from the owner's
	/// single remaining recipe book.
	/// </summary>
	public static string[] Label41 = new string[2]{"「まずは、『コーヒー』をいれてみましょう」","" };
	public static string[] Label42 = new string[2]{"「普段は調理に時間がかかりますが、今回は特別すぐに完成できるようになってます。タップして回収してくださいね。終わったらカフェに戻りましょう」","" };
	public static string[] Label43 = new string[2]{"「さっそく、お客様がやってきましたね！","" };
	public static string[] Label44 = new string[2]{"注文と同じドリンクをタップして、お客様にお出ししましょう」","" };
	public static string[] Label45 = new string[2]{"「お客様は満足すると『カフェポイント（CafeP)』を出したり、『お金』を支払ます。タップで回収しましょう！」","" };
	/// <summary>
	/// Labels 52 to 57 are single tutorial prompts in the order the development screen is used:
	/// owner's recipe, recipe No.2, choose ingredients, a two-label hint naming coffee beans and
	/// milk (55 opens the quote, 56 closes it), then develop with the only tool, the coffee maker.
	/// </summary>
	public static string[] Label46 = new string[2]{"「それじゃ、このままちょっと続けてみましょうか」","" };
	public static string[] Label47 = new string[2]{"「おめでとうございます！　カフェレベルがアップしましたね！","" };
	public static string[] Label48 = new string[2]{"食材が増えたので、キッチンへ行ってみましょう！」","" };
	public static string[] Label49 = new string[2]{"「ここでは、新しい料理を開発することが出来るんですよ！","" };
	public static string[] Label50 = new string[2]{"えーーと……　あった！オーナーがメモしてたレシピ本が一冊だけ残ってたのでこれを参考にしましょう。","" };
	public static string[] Label51 = new string[2]{"『開発する』をタップしてくださいね」","" };
	/// <summary>
	/// Labels 58 to 60 form one quote confirming the new menu item. It says combining ingredients
	/// adds menu items and that the new dish now appears under the cook button.
	/// </summary>
	public static string[] Label52 = new string[2]{"「『オーナーのレシピ』をタップしてくださいね」","" };
	public static string[] Label53 = new string[2]{"「No.2のレシピに挑戦するので、タップしてくださいね」","" };
	public static string[] Label54 = new string[2]{"「『材料を選ぶ』をタップしてください」","" };
	public static string[] Label55 = new string[2]{"「んーー　レシピのヒントが書いてありますね。これは『珈琲豆』と『牛乳』のことじゃないかな？","" };
	/// <summary>
	/// Labels 62 to 75 are the reveal that the shop is a cat café, with the premise renamed to a
	/// cat café restaurant. Several quotes span labels: 66–67, 68–69, and 72–75. Label67 contains a
	/// \n line break, and 73 to 75 explain that CafeP raises the café level, which unlocks more
	/// ingredients.
	/// </summary>
	public static string[] Label56 = new string[2]{"それぞれを、タップしてお皿にのせてくださいね。」","" };
	public static string[] Label57 = new string[2]{"「調理器具が今は『珈琲メーカー』しかないので、このまま『開発する』をタップしてくださいね」","" };
	public static string[] Label58 = new string[2]{"「新しいメニューが出来ましたね！","" };
	public static string[] Label59 = new string[2]{"こうやって食材を選んだり、組み合わせたりすることによってメニューが増えていきます。","" };
	public static string[] Label60 = new string[2]{"『調理する』に新しい料理が追加されてるので、あとで作ってみてくださいね！」","" };
	public static string[] Label61 = new string[2]{"", ""};
	public static string[] Label62 = new string[2]{"「にゃーん！」","" };
	public static string[] Label63 = new string[2]{"（そういえば、さっきからいるこの猫はいったい……）","" };
	public static string[] Label64 = new string[2]{"「あれ？　言ってませんでしたっけ？　ここ『猫カフェ』なんです」","" };
	public static string[] Label65 = new string[2]{"「全然聞いてないよ！」","" };
	public static string[] Label66 = new string[2]{"「そうでしたっけ？","" };
	public static string[] Label67 = new string[2]{"まぁ、たいした問題ではないですよね！\n気にしない！　気にしない！」","" };
	public static string[] Label68 = new string[2]{"「いやいや、たいした問題だよ！","" };
	public static string[] Label69 = new string[2]{"それにカフェも素敵だと思うけど、僕レストランのシェフになるのが夢だったし……」","" };
	/// <summary>
	/// Labels 76 to 80 are empty in both slots.
	/// </summary>
	public static string[] Label70 = new string[2]{"「じゃぁ、こうしましょう！　ここは今日から『猫カフェレストラン』！　どんどんお料理も提供しちゃいましょ！」","" };
	public static string[] Label71 = new string[2]{"「えぇぇ？！」","" };
	public static string[] Label72 = new string[2]{"「じゃ、決まりですね！　まずはとにかく、料理を作ってお客様に配りましょう！","" };
	public static string[] Label73 = new string[2]{"お客様が料理や猫ちゃんと遊んで満足すると『CafeP（カフェポイント）』を出してくれます。","" };
	public static string[] Label74 = new string[2]{"CafeP（カフェポイント）が貯まるとカフェレベルがアップして、多くの食材があつかえるようになりますよ！","" };
	/// <summary>
	/// Labels 81 and 82 form one quote suggesting more seating and a trip out through the map.
	/// Labels 83 and 84 direct the player to buy the table-and-chairs set at the interior shop.
	/// Label85 follows a purchase, and Label86 covers leaving without buying.
	/// </summary>
	public static string[] Label75 = new string[2]{"レベルアップ目指して、頑張りましょうね！」","" };
	public static string[] Label76 = new string[2]{"", ""};
	public static string[] Label77 = new string[2]{"", ""};
	public static string[] Label78 = new string[2]{"", ""};
	public static string[] Label79 = new string[2]{"", ""};
	public static string[] Label80 = new string[2]{"", ""};
	/// <summary>
	/// Labels 87 to 89 form one quote proposing food beyond drinks and a trip to buy a new cooking
	/// tool. After that the text splits into two alternative branches. Labels 90 to 94 apply once
	/// the frying pan has been obtained, and 95 to 96 apply when it was not bought. A caller picks
	/// one branch, not both.
	/// </summary>
	public static string[] Label81 = new string[2]{"「そろそろ、お客様も増えてきたし座席を増やしたいですよね。","" };
	public static string[] Label82 = new string[2]{"ちょっと『マップ』から外に出かけてみましょうか」","" };
	public static string[] Label83 = new string[2]{"「それではインテリアショップに行ってみましょう。","" };
	public static string[] Label84 = new string[2]{"『机と椅子のセット』を選んで、購入してくださいね」","" };
	public static string[] Label85 = new string[2]{"「それじゃ、カフェに戻ってみましょう！　机が運ばれてるはずですよ。」","" };
	public static string[] Label86 = new string[2]{"「今回は買わないんですね。　また今度にしましょうか」","" };
	public static string[] Label87 = new string[2]{"「シェフ！ここは猫カフェレストラン！　そう！！レストランなんですよね。","" };
	public static string[] Label88 = new string[2]{"ちょっとドリンクだけじゃ寂しいので新しいジャンルの料理に挑戦しましょう！","" };
	public static string[] Label89 = new string[2]{"まずは新しい調理器具を買いにいきましょう。」","" };
	public static string[] Label90 = new string[2]{"「『フライパン』を手に入れましたね。","" };
	public static string[] Label91 = new string[2]{"あとで、『キッチン』の『開発する』から『オーナーのレシピ』にフライパンで作れそうなレシピがあったのはずなので、挑戦してみましょう！","" };
	public static string[] Label92 = new string[2]{"えーーと、とりあえず基本的な説明は以上ですね！","" };
	/// <summary>
	/// Labels 99 to 101 announce spotting a new cat that wants to join. Label100 opens the quote
	/// and Label101 closes it.
	/// </summary>
	public static string[] Label93 = new string[2]{"そうそう、本屋さんにレシピ本も入荷されたみたいですよ。","" };
	public static string[] Label94 = new string[2]{"余裕があったら調理器具やレシピ本を増やしてどんどん新しい料理を開発しちゃいましょ！」","" };
	public static string[] Label95 = new string[2]{"「今回はフライパン買わないんですね。　それでは、また今度購入しておいてくださいね。","" };
	/// <summary>
	/// Labels 102 to 105 are empty in both slots.
	/// </summary>
	public static string[] Label96 = new string[2]{"調理器具を購入すると本屋さんにレシピが入荷されるみたいですよ。　新しい料理をどんどん開発してくださいね！」","" };
	public static string[] Label97 = new string[2]{"", ""};
	public static string[] Label98 = new string[2]{"", ""};
	public static string[] Label99 = new string[2]{"「見てください！　あそこに何かがいるようですよ？！」","" };
	/// <summary>
	/// Labels 106 to 108 guide the player to the rest room, then to bringing the newly joined cat
	/// into the café, and finally remark that the number of cats has grown.
	/// </summary>
	public static string[] Label100 = new string[2]{"「わぁ！　新しい猫ちゃん発見です！　……なんだか仲間になりたそうにこちらを見てますよ！","" };
	public static string[] Label101 = new string[2]{"とりあえず仲良くなっちゃいましょう！」","" };
	public static string[] Label102 = new string[2]{"", ""};
	public static string[] Label103 = new string[2]{"", ""};
	public static string[] Label104 = new string[2]{"", ""};
	/// <summary>
	/// Labels 111 to 114 form one quote that recaps the four basic activities (the numbered list in
	/// 112 uses \n breaks) and the owner's promise. Label115 is unbracketed narration addressed
	/// directly to the player.
	/// </summary>
	public static string[] Label105 = new string[2]{"", ""};
	public static string[] Label106 = new string[2]{"「それでは、休憩部屋に行ってみましょう！」","" };
	/// <summary>
	/// The value of DateManager.CafeClear is concatenated into this string once, when Language2's
	/// static fields are initialized. Later changes to CafeClear do not appear in the text Gengo
	/// returns for 113.
	/// </summary>
	public static string[] Label107 = new string[2]{"「それじゃ、さっそく新しく仲間になった猫ちゃんをカフェにつれてってみましょう！」","" };
	public static string[] Label108 = new string[2]{"「猫ちゃんが増えましたね！　これからもっと素敵な出会いが増えるといいですね」","" };
	public static string[] Label111 = new string[2]{"「シェフ！　猫カフェレストランの運営にはなれてきましたか？\n基本は、",""};
	/// <summary>
	/// Labels 116 to 118 and the out-of-sequence 109 and 110 are empty in both slots. Declaration
	/// order has no effect on lookup, because Gengo selects each field by name in its own case.
	/// </summary>
	public static string[] Label112 = new string[2]{"①料理をつくる　②お客様に出す　\n③猫ちゃんにご飯をあげる　④新しい料理の開発\nですよ！",""};
	public static string[] Label113 = new string[2]{"そうそう、オーナーが『カフェレベル"+DateManager.CafeClear+"』の立派なお店にしてくれたら、あなたにこのお店を本格的にまかせたいって言ってましたよ！",""};
	public static string[] Label114 = new string[2]{"とりあえずランクアップ目指して頑張りましょう！」",""};
	/// <summary>
	/// Label119 says the cat is back in the café. Labels 120 and 121 form one quote explaining that
	/// a cat that runs out of stamina goes to the rest room. Labels 122 and 123 form another quote
	/// on feeding cats there to restore stamina.
	/// </summary>
	public static string[] Label115 = new string[2]{"ちょっとマイペースな『すずね』とともに立派なお店を目指して、あなた好みのカフェレストランになるように頑張ってくださいね。",""};
	public static string[] Label116 = new string[2]{"", ""};
	public static string[] Label117 = new string[2]{"", ""};
	public static string[] Label118 = new string[2]{"", ""};
	public static string[] Label109 = new string[2]{"", ""};
	/// <summary>
	/// Labels 124 to 128 form one quote on cat level-ups. Higher-level cats earn more CafeP but
	/// want higher-level food, lower-level food restores only a little stamina, and a fed cat
	/// refuses food for a while.
	/// </summary>
	public static string[] Label110 = new string[2]{"", ""};
	public static string[] Label119 = new string[2]{"「猫ちゃんはカフェに戻ったはずですよ。さぁ、お店を再開してくださいね」","" };
	public static string[] Label120 = new string[2]{"「体力がなくなって疲れてしまうと猫ちゃんは『休憩部屋』にいってしまいます。","" };
	public static string[] Label121 = new string[2]{"まずは、休憩部屋に移動してみましょう！」","" };
	public static string[] Label122 = new string[2]{"「猫ちゃんたちはお客様の相手をすると体力が減ってこの部屋に自動的に戻ってきます。","" };
	/// <summary>
	/// Labels 129 to 131 form one quote warning that the shop closes when dishes run out and that
	/// the kitchen is where more are made.
	/// </summary>
	public static string[] Label123 = new string[2]{"猫ちゃんをタップして、ごはんをあげて体力を回復してカフェに戻してあげてくださいね。」","" };
	public static string[] Label124 = new string[2]{"「猫ちゃんがレベルアップしましたね！","" };
	public static string[] Label125 = new string[2]{"レベルアップした猫ちゃんと遊ぶとお客様はCafeP（カフェポイント）を多く出してくれるようになりますよ。","" };
	/// <summary>
	/// Labels 132 to 135 are empty in both slots. Label136 is not empty. It is declared further
	/// down and closes the quote that opens at Label151.
	/// </summary>
	public static string[] Label126 = new string[2]{"ただ、レベルが上がった猫ちゃんはごはんのレベルも高いものでないと満足してくれなくなります。","" };
	public static string[] Label127 = new string[2]{"低いレベルのごはんでも体力は回復できますが、少ししか回復できません。","" };
	public static string[] Label128 = new string[2]{"また、1度あげるとしばらくお腹いっぱいで食べてくれないので注意してくださいね！」","" };
	public static string[] Label129 = new string[2]{"「あ！料理がなくなるとお店がクローズしてしまいます。","" };
	public static string[] Label130 = new string[2]{"料理がないとお客様をお迎えすることが出来なくなってしまうので、注意してください。","" };
	/// <summary>
	/// Labels 137 to 139 form one quote on dish level-ups, which raise the price and the CafeP
	/// customers drop.
	/// </summary>
	public static string[] Label131 = new string[2]{"キッチンで料理を作ってくださいね！」","" };
	public static string[] Label132 = new string[2]{"", ""};
	public static string[] Label133 = new string[2]{"", ""};
	/// <summary>
	/// Labels 140 to 142 form one quote for when the counters are full. It tells the player to hand
	/// out the current dishes or buy another serving counter at the interior shop.
	/// </summary>
	public static string[] Label134 = new string[2]{"", ""};
	public static string[] Label135 = new string[2]{"", ""};
	public static string[] Label137 = new string[2]{"「料理がレベルアップしましたね！","" };
	/// <summary>
	/// Labels 143 to 150 each stand alone as one full quote: all cats are resting, dishes have run
	/// out, the drink and food counters are at their maximum, a finished recipe book is put away,
	/// tools can now be upgraded, cooking stations can be scrolled, and a dish is still cooking.
	/// Several contain \n breaks.
	/// </summary>
	public static string[] Label138 = new string[2]{"料理のレベルがあがると料理の値段があがって、お客さんが出すCafeP（カフェポイント）も増えるんですよ！","" };
	public static string[] Label139 = new string[2]{"どんどん作ってレベルアップさせちゃいましょ」","" };
	public static string[] Label140 = new string[2]{"「ちょっと机がいっぱいで、これ以上お料理を置くことができないみたいです。","" };
	public static string[] Label141 = new string[2]{"今ある料理を配り終えるか、新しい『配膳台』を購入しましょう。","" };
	public static string[] Label142 = new string[2]{"『インテリアショップ』で『配膳台』が購入できるみたいですよ！」","" };
	public static string[] Label143 = new string[2]{"「猫ちゃんがみんな休憩部屋に行ってしまいました。\nこのままではカフェをオープンできません。\n休憩部屋をのぞいてみましょう」",""};
	public static string[] Label144 = new string[2]{"「料理がなくなっちゃいました。\nこのままではカフェをオープンできません。\n『キッチン』で作ってくださいね」",""};
	public static string[] Label145 = new string[2]{"「ドリンクの配膳台はこれ以上購入できないみたいですね。　今ある料理をくばり終えましょう」",""};
	/// <summary>
	/// Labels 151 to 154 open a quote about the helper serving customers while the player is away,
	/// and Label136 closes it. Label136 must be shown after 154 even though its number is lower.
	/// </summary>
	public static string[] Label146 = new string[2]{"「フードの配膳台はこれ以上購入できないみたいですね。　今ある料理をくばり終えましょう」",""};
	public static string[] Label147 = new string[2]{"「このレシピ本の料理はすべて作り終え必要ないので、片づけておきますね」",""};
	public static string[] Label148 = new string[2]{"「どうやら調理器具屋さんで器具のレベルアップが出来るようになったみたいですよ！",""};
	public static string[] Label149 = new string[2]{"「『調理台』が増えてきましたね。左右にうごかすとすべて表示されますから確認してみてくださいね」",""};
	/// <summary>
	/// Labels 155 to 164 are the ending dialogue after the target café level is reached. The quotes
	/// span labels 155–156, 157–158, and 161–163.
	/// </summary>
	public static string[] Label150 = new string[2]{"「この料理はまだ調理中ですね。\nキッチンで完成していれば、回収して配ることが出来るようになりますよ」","" };
	public static string[] Label151 = new string[2]{"「しばらくの間私がお手伝いしますよ！","" };
	public static string[] Label152 = new string[2]{"私がお客様に料理をはこびます。　シェフが留守の間にもCafeP(カフェポイント）や売り上げが貯まります。","" };
	public static string[] Label153 = new string[2]{"私がお店をお手伝いしている間、今までどおりシェフがお客様に料理をくばることも出来ますよ！","" };
	public static string[] Label154 = new string[2]{"その時は多めにCafeP（カフェポイント）やお金がもらえるみたいですよ！","" };
	public static string[] Label136 = new string[2]{"始める前にTV（広告）でもみてリフレッシュしてくださいね」","" };
	public static string[] Label155 = new string[2]{"「シェフ！　つ、ついに目標カフェレベルを達成しましたね！","" };
	public static string[] Label156 = new string[2]{"オーナーに報告したら、約束通りここを本格的にまかせたいって言ってましたよ」","" };
	public static string[] Label157 = new string[2]{"「失業したときは、どうしようかと思ったけど君のおかげで助かったよ！","" };
	public static string[] Label158 = new string[2]{"ところで、オーナーの具合は大丈夫なの？」","" };
	/// <summary>
	/// Labels 165 to 168 are the closing narration without brackets. Label168 is the end marker.
	/// </summary>
	public static string[] Label159 = new string[2]{"「はい！　昨日退院して、こんどお客様としてお店に行こうかなって言ってましたよ！」","" };
	public static string[] Label160 = new string[2]{"「うぅ……、それは緊張するな……」","" };
	public static string[] Label161 = new string[2]{"「さぁさぁ、のんびりはしてられませんよ！","" };
	public static string[] Label162 = new string[2]{"まだまだ、やることはたくさんありますよ！\n猫ちゃんのレベルや料理のレベルだってまだまだ上がりますよ！","" };
	/// <summary>
	/// Labels 169 to 177 are empty in both slots.
	/// </summary>
	public static string[] Label163 = new string[2]{"どうせなら一流のカフェレストラン目指しちゃいましょう！」","" };
	public static string[] Label164 = new string[2]{"「そうだな！　どうせやるなら一流を目指そう！」",""};
	public static string[] Label165 = new string[2]{"無事目標を達成したあなた。\n物語はひとまずここでおしまい。",""};
	public static string[] Label166 = new string[2]{"でも、まだまだやることはたくさんありそうです。",""};
	public static string[] Label167 = new string[2]{"これからもあなただけの猫カフェレストランをつくりつづけてくださいね。",""};
	public static string[] Label168 = new string[2]{"～おわり～",""};
	public static string[] Label169 = new string[2]{"", ""};
	public static string[] Label170 = new string[2]{"", ""};
	public static string[] Label171 = new string[2]{"", ""};
	/// <summary>
	/// Labels 178 to 181 are single-line results and prompts: the recipe was already developed,
	/// development failed, development succeeded, and an invitation to open the café.
	/// </summary>
	public static string[] Label172 = new string[2]{"", ""};
	public static string[] Label173 = new string[2]{"", ""};
	public static string[] Label174 = new string[2]{"", ""};
	public static string[] Label175 = new string[2]{"", ""};
	/// <summary>
	/// Labels 182 to 186 are single-line refusals when tapping a cat: it is still full, it has no
	/// stamina, it cannot be fed while in the shop, only four cats can be in the shop, and its
	/// stamina is already full.
	/// </summary>
	public static string[] Label176 = new string[2]{"", ""};
	public static string[] Label177 = new string[2]{"", ""};
	public static string[] Label178 = new string[2]{"「これは以前開発したことがある料理ですね」",""};
	public static string[] Label179 = new string[2]{"「うーーん。失敗しちゃいました……」",""};
	public static string[] Label180 = new string[2]{"「おいしそうな料理が完成しましたよ！」",""};
	/// <summary>
	/// Labels 187 to 195 are three shopkeeper sets of three lines each, always in the order
	/// greeting, thanks for the purchase, sold out. The sets are 187–189 in a curt tone, 190–192 in
	/// a polite tone, and 193–195 in a lively tone.
	/// </summary>
	public static string[] Label181 = new string[2]{"「さぁ、カフェをオープンしましょう♪」",""};
	public static string[] Label182 = new string[2]{"「お腹がいっぱいみたいです。もうちょっと時間がたってからあげてみましょう」",""};
	public static string[] Label183 = new string[2]{"「体力がないみたいです。ご飯をあげてみましょう」",""};
	public static string[] Label184 = new string[2]{"「お店にいる状態のときにごはんはあげられません。一度休憩部屋に戻しましょう」",""};
	public static string[] Label185 = new string[2]{"「お店に出せる猫ちゃんは４匹までです。まずはどのこか休憩部屋に戻しましょう」",""};
	public static string[] Label186 = new string[2]{"「この猫ちゃんの体力はいっぱいなので、今はご飯は必要ないみたいですよ」",""};
	public static string[] Label187 = new string[2]{"「いらっしゃい……\n立ち読みはお断りだよ」",""};
	public static string[] Label188 = new string[2]{"「……まいどあり」",""};
	public static string[] Label189 = new string[2]{"「売り切れだよ……」",""};
	/// <summary>
	/// Label196 says a cat has wandered off and may return, and Label197 says a new cat has joined.
	/// </summary>
	public static string[] Label190 = new string[2]{"「いらっしゃいませ～～！\nご自由にご覧くださいませ」",""};
	public static string[] Label191 = new string[2]{"「ありがとうございました～～」",""};
	public static string[] Label192 = new string[2]{"「申し訳ございません\nただ今売り切れでございます」",""};
	public static string[] Label193 = new string[2]{"「いらっしゃい！いらっしゃい！」",""};
	public static string[] Label194 = new string[2]{"「ありがとうございました！！」",""};
	public static string[] Label195 = new string[2]{"「残念！　売り切れだよ」",""};
	public static string[] Label196 = new string[2]{"「あらら、猫ちゃんがいっちゃいました。\nまたそのうち来るかもしれませんね」",""};
	public static string[] Label197 = new string[2]{"「新しい猫ちゃんが仲間になりましたよ！」",""};
	void Start () {

	}
	/// <summary>
	/// Returns the text for label number n. The switch picks the field LabelN, and slot
	/// DateManager.Word of that array is read on every call, so a change to Word affects the next
	/// lookup without any reload. For example, with Word = 0, Gengo(71) returns Label71[0], while a
	/// Word outside 0–1 throws before any value is returned. Every number from 0 to 197 has its own
	/// case. Any other n, including negatives, reaches the default and gets a diagnostic string
	/// rather than an exception.
	/// </summary>
	public static string Gengo(int n){
		// Every case and the default assign roots before the single return, so the empty initial
		// value is never returned directly. Labels that are empty in the used slot still yield "".
		string roots="";
		switch(n){
		// Each case body reads the field whose number equals the case value. A new label needs
		// both a new field and a new case here. Without the case, its number falls to the default
		// message.
		case 0:
			roots=Language2.Label0[DateManager.Word];
			break;
		case 1:
			roots=Language2.Label1[DateManager.Word];
			break;
		case 2:
			roots=Language2.Label2[DateManager.Word];
			break;
		case 3:
			roots=Language2.Label3[DateManager.Word];
			break;
		case 4:
			roots=Language2.Label4[DateManager.Word];
			break;
		case 5:
			roots=Language2.Label5[DateManager.Word];
			break;
		case 6:
			roots=Language2.Label6[DateManager.Word];
			break;
		case 7:
			roots=Language2.Label7[DateManager.Word];
			break;
		case 8:
			roots=Language2.Label8[DateManager.Word];
			break;
		case 9:
			roots=Language2.Label9[DateManager.Word];
			break;
		case 10:
			roots=Language2.Label10[DateManager.Word];
			break;
		case 11:
			roots=Language2.Label11[DateManager.Word];
			break;
		case 12:
			roots=Language2.Label12[DateManager.Word];
			break;
		case 13:
			roots=Language2.Label13[DateManager.Word];
			break;
		case 14:
			roots=Language2.Label14[DateManager.Word];
			break;
		case 15:
			roots=Language2.Label15[DateManager.Word];
			break;
		case 16:
			roots=Language2.Label16[DateManager.Word];
			break;
		case 17:
			roots=Language2.Label17[DateManager.Word];
			break;
		case 18:
			roots=Language2.Label18[DateManager.Word];
			break;
		case 19:
			roots=Language2.Label19[DateManager.Word];
			break;
		case 20:
			roots=Language2.Label20[DateManager.Word];
			break;
		case 21:
			roots=Language2.Label21[DateManager.Word];
			break;
		case 22:
			roots=Language2.Label22[DateManager.Word];
			break;
		case 23:
			roots=Language2.Label23[DateManager.Word];
			break;
		case 24:
			roots=Language2.Label24[DateManager.Word];
			break;
		case 25:
			roots=Language2.Label25[DateManager.Word];
			break;
		case 26:
			roots=Language2.Label26[DateManager.Word];
			break;
		case 27:
			roots=Language2.Label27[DateManager.Word];
			break;
		case 28:
			roots=Language2.Label28[DateManager.Word];
			break;
		case 29:
			roots=Language2.Label29[DateManager.Word];
			break;
		case 30:
			roots=Language2.Label30[DateManager.Word];
			break;
		case 31:
			roots=Language2.Label31[DateManager.Word];
			break;
		case 32:
			roots=Language2.Label32[DateManager.Word];
			break;
		case 33:
			roots=Language2.Label33[DateManager.Word];
			break;
		case 34:
			roots=Language2.Label34[DateManager.Word];
			break;
		case 35:
			roots=Language2.Label35[DateManager.Word];
			break;
		case 36:
			roots=Language2.Label36[DateManager.Word];
			break;
		case 37:
			roots=Language2.Label37[DateManager.Word];
			break;
		case 38:
			roots=Language2.Label38[DateManager.Word];
			break;
		case 39:
			roots=Language2.Label39[DateManager.Word];
			break;
		case 40:
			roots=Language2.Label40[DateManager.Word];
			break;
		case 41:
			roots=Language2.Label41[DateManager.Word];
			break;
		case 42:
			roots=Language2.Label42[DateManager.Word];
			break;
		case 43:
			roots=Language2.Label43[DateManager.Word];
			break;
		case 44:
			roots=Language2.Label44[DateManager.Word];
			break;
		case 45:
			roots=Language2.Label45[DateManager.Word];
			break;
		case 46:
			roots=Language2.Label46[DateManager.Word];
			break;
		case 47:
			roots=Language2.Label47[DateManager.Word];
			break;
		case 48:
			roots=Language2.Label48[DateManager.Word];
			break;
		case 49:
			roots=Language2.Label49[DateManager.Word];
			break;
		case 50:
			roots=Language2.Label50[DateManager.Word];
			break;
		case 51:
			roots=Language2.Label51[DateManager.Word];
			break;
		case 52:
			roots=Language2.Label52[DateManager.Word];
			break;
		case 53:
			roots=Language2.Label53[DateManager.Word];
			break;
		case 54:
			roots=Language2.Label54[DateManager.Word];
			break;
		case 55:
			roots=Language2.Label55[DateManager.Word];
			break;
		case 56:
			roots=Language2.Label56[DateManager.Word];
			break;
		case 57:
			roots=Language2.Label57[DateManager.Word];
			break;
		case 58:
			roots=Language2.Label58[DateManager.Word];
			break;
		case 59:
			roots=Language2.Label59[DateManager.Word];
			break;
		case 60:
			roots=Language2.Label60[DateManager.Word];
			break;
		case 61:
			roots=Language2.Label61[DateManager.Word];
			break;
		case 62:
			roots=Language2.Label62[DateManager.Word];
			break;
		case 63:
			roots=Language2.Label63[DateManager.Word];
			break;
		case 64:
			roots=Language2.Label64[DateManager.Word];
			break;
		case 65:
			roots=Language2.Label65[DateManager.Word];
			break;
		case 66:
			roots=Language2.Label66[DateManager.Word];
			break;
		case 67:
			roots=Language2.Label67[DateManager.Word];
			break;
		case 68:
			roots=Language2.Label68[DateManager.Word];
			break;
		case 69:
			roots=Language2.Label69[DateManager.Word];
			break;
		case 70:
			roots=Language2.Label70[DateManager.Word];
			break;
		case 71:
			roots=Language2.Label71[DateManager.Word];
			break;
		case 72:
			roots=Language2.Label72[DateManager.Word];
			break;
		case 73:
			roots=Language2.Label73[DateManager.Word];
			break;
		case 74:
			roots=Language2.Label74[DateManager.Word];
			break;
		case 75:
			roots=Language2.Label75[DateManager.Word];
			break;
		case 76:
			roots=Language2.Label76[DateManager.Word];
			break;
		case 77:
			roots=Language2.Label77[DateManager.Word];
			break;
		case 78:
			roots=Language2.Label78[DateManager.Word];
			break;
		case 79:
			roots=Language2.Label79[DateManager.Word];
			break;
		case 80:
			roots=Language2.Label80[DateManager.Word];
			break;
		case 81:
			roots=Language2.Label81[DateManager.Word];
			break;
		case 82:
			roots=Language2.Label82[DateManager.Word];
			break;
		case 83:
			roots=Language2.Label83[DateManager.Word];
			break;
		case 84:
			roots=Language2.Label84[DateManager.Word];
			break;
		case 85:
			roots=Language2.Label85[DateManager.Word];
			break;
		case 86:
			roots=Language2.Label86[DateManager.Word];
			break;
		case 87:
			roots=Language2.Label87[DateManager.Word];
			break;
		case 88:
			roots=Language2.Label88[DateManager.Word];
			break;
		case 89:
			roots=Language2.Label89[DateManager.Word];
			break;
		case 90:
			roots=Language2.Label90[DateManager.Word];
			break;
		case 91:
			roots=Language2.Label91[DateManager.Word];
			break;
		case 92:
			roots=Language2.Label92[DateManager.Word];
			break;
		case 93:
			roots=Language2.Label93[DateManager.Word];
			break;
		case 94:
			roots=Language2.Label94[DateManager.Word];
			break;
		case 95:
			roots=Language2.Label95[DateManager.Word];
			break;
		case 96:
			roots=Language2.Label96[DateManager.Word];
			break;
		case 97:
			roots=Language2.Label97[DateManager.Word];
			break;
		case 98:
			roots=Language2.Label98[DateManager.Word];
			break;
		case 99:
			roots=Language2.Label99[DateManager.Word];
			break;
		case 100:
			roots=Language2.Label100[DateManager.Word];
			break;
		case 101:
			roots=Language2.Label101[DateManager.Word];
			break;
		case 102:
			roots=Language2.Label102[DateManager.Word];
			break;
		case 103:
			roots=Language2.Label103[DateManager.Word];
			break;
		case 104:
			roots=Language2.Label104[DateManager.Word];
			break;
		case 105:
			roots=Language2.Label105[DateManager.Word];
			break;
		case 106:
			roots=Language2.Label106[DateManager.Word];
			break;
		case 107:
			roots=Language2.Label107[DateManager.Word];
			break;
		case 108:
			roots=Language2.Label108[DateManager.Word];
			break;
		case 109:
			roots=Language2.Label109[DateManager.Word];
			break;
		case 110:
			roots=Language2.Label110[DateManager.Word];
			break;
		case 111:
			roots=Language2.Label111[DateManager.Word];
			break;
		case 112:
			roots=Language2.Label112[DateManager.Word];
			break;
		case 113:
			// Returns the CafeClear text built at static initialization, not one recomputed from
			// the current DateManager.CafeClear.
			roots=Language2.Label113[DateManager.Word];
			break;
		case 114:
			roots=Language2.Label114[DateManager.Word];
			break;
		case 115:
			roots=Language2.Label115[DateManager.Word];
			break;
		case 116:
			roots=Language2.Label116[DateManager.Word];
			break;
		case 117:
			roots=Language2.Label117[DateManager.Word];
			break;
		case 118:
			roots=Language2.Label118[DateManager.Word];
			break;
		case 119:
			roots=Language2.Label119[DateManager.Word];
			break;
		case 120:
			roots=Language2.Label120[DateManager.Word];
			break;
		case 121:
			roots=Language2.Label121[DateManager.Word];
			break;
		case 122:
			roots=Language2.Label122[DateManager.Word];
			break;
		case 123:
			roots=Language2.Label123[DateManager.Word];
			break;
		case 124:
			roots=Language2.Label124[DateManager.Word];
			break;
		case 125:
			roots=Language2.Label125[DateManager.Word];
			break;
		case 126:
			roots=Language2.Label126[DateManager.Word];
			break;
		case 127:
			roots=Language2.Label127[DateManager.Word];
			break;
		case 128:
			roots=Language2.Label128[DateManager.Word];
			break;
		case 129:
			roots=Language2.Label129[DateManager.Word];
			break;
		case 130:
			roots=Language2.Label130[DateManager.Word];
			break;
		case 131:
			roots=Language2.Label131[DateManager.Word];
			break;
		case 132:
			roots=Language2.Label132[DateManager.Word];
			break;
		case 133:
			roots=Language2.Label133[DateManager.Word];
			break;
		case 134:
			roots=Language2.Label134[DateManager.Word];
			break;
		case 135:
			roots=Language2.Label135[DateManager.Word];
			break;
		case 136:
			// Case 136 sits in numeric order, but the text it returns ends the quote begun by case
			// 151.
			roots=Language2.Label136[DateManager.Word];
			break;
		case 137:
			roots=Language2.Label137[DateManager.Word];
			break;
		case 138:
			roots=Language2.Label138[DateManager.Word];
			break;
		case 139:
			roots=Language2.Label139[DateManager.Word];
			break;
		case 140:
			roots=Language2.Label140[DateManager.Word];
			break;
		case 141:
			roots=Language2.Label141[DateManager.Word];
			break;
		case 142:
			roots=Language2.Label142[DateManager.Word];
			break;
		case 143:
			roots=Language2.Label143[DateManager.Word];
			break;
		case 144:
			roots=Language2.Label144[DateManager.Word];
			break;
		case 145:
			roots=Language2.Label145[DateManager.Word];
			break;
		case 146:
			roots=Language2.Label146[DateManager.Word];
			break;
		case 147:
			roots=Language2.Label147[DateManager.Word];
			break;
		case 148:
			roots=Language2.Label148[DateManager.Word];
			break;
		case 149:
			roots=Language2.Label149[DateManager.Word];
			break;
		case 150:
			roots=Language2.Label150[DateManager.Word];
			break;
		case 151:
			roots=Language2.Label151[DateManager.Word];
			break;
		case 152:
			roots=Language2.Label152[DateManager.Word];
			break;
		case 153:
			roots=Language2.Label153[DateManager.Word];
			break;
		case 154:
			roots=Language2.Label154[DateManager.Word];
			break;
		case 155:
			roots=Language2.Label155[DateManager.Word];
			break;
		case 156:
			roots=Language2.Label156[DateManager.Word];
			break;
		case 157:
			roots=Language2.Label157[DateManager.Word];
			break;
		case 158:
			roots=Language2.Label158[DateManager.Word];
			break;
		case 159:
			roots=Language2.Label159[DateManager.Word];
			break;
		case 160:
			roots=Language2.Label160[DateManager.Word];
			break;
		case 161:
			roots=Language2.Label161[DateManager.Word];
			break;
		case 162:
			roots=Language2.Label162[DateManager.Word];
			break;
		case 163:
			roots=Language2.Label163[DateManager.Word];
			break;
		case 164:
			roots=Language2.Label164[DateManager.Word];
			break;
		case 165:
			roots=Language2.Label165[DateManager.Word];
			break;
		case 166:
			roots=Language2.Label166[DateManager.Word];
			break;
		case 167:
			roots=Language2.Label167[DateManager.Word];
			break;
		case 168:
			roots=Language2.Label168[DateManager.Word];
			break;
		case 169:
			roots=Language2.Label169[DateManager.Word];
			break;
		case 170:
			roots=Language2.Label170[DateManager.Word];
			break;
		case 171:
			roots=Language2.Label171[DateManager.Word];
			break;
		case 172:
			roots=Language2.Label172[DateManager.Word];
			break;
		case 173:
			roots=Language2.Label173[DateManager.Word];
			break;
		case 174:
			roots=Language2.Label174[DateManager.Word];
			break;
		case 175:
			roots=Language2.Label175[DateManager.Word];
			break;
		case 176:
			roots=Language2.Label176[DateManager.Word];
			break;
		case 177:
			roots=Language2.Label177[DateManager.Word];
			break;
		case 178:
			roots=Language2.Label178[DateManager.Word];
			break;
		case 179:
			roots=Language2.Label179[DateManager.Word];
			break;
		case 180:
			roots=Language2.Label180[DateManager.Word];
			break;
		case 181:
			roots=Language2.Label181[DateManager.Word];
			break;
		case 182:
			roots=Language2.Label182[DateManager.Word];
			break;
		case 183:
			roots=Language2.Label183[DateManager.Word];
			break;
		case 184:
			roots=Language2.Label184[DateManager.Word];
			break;
		case 185:
			roots=Language2.Label185[DateManager.Word];
			break;
		case 186:
			roots=Language2.Label186[DateManager.Word];
			break;
		case 187:
			roots=Language2.Label187[DateManager.Word];
			break;
		case 188:
			roots=Language2.Label188[DateManager.Word];
			break;
		case 189:
			roots=Language2.Label189[DateManager.Word];
			break;
		case 190:
			roots=Language2.Label190[DateManager.Word];
			break;
		case 191:
			roots=Language2.Label191[DateManager.Word];
			break;
		case 192:
			roots=Language2.Label192[DateManager.Word];
			break;
		case 193:
			roots=Language2.Label193[DateManager.Word];
			break;
		case 194:
			roots=Language2.Label194[DateManager.Word];
			break;
		case 195:
			roots=Language2.Label195[DateManager.Word];
			break;
		case 196:
			roots=Language2.Label196[DateManager.Word];
			break;
		case 197:
			roots=Language2.Label197[DateManager.Word];
			break;
		// Reached only when n is outside 0 to 197, because every value in that range has an
		// explicit case.
		default:
			// The number is concatenated into the message, so n = 198 returns text starting
			// "null?198". The Japanese tail states that this number has not been added to Gengo,
			// which makes the missing case visible on screen instead of raising an error.
			roots="null?"+n+"Language2のGengoの部分の数字が追加されてない";
			break;
		}
		// Returns the chosen string as is. No formatting or trimming is applied, so any \n inside
		// a label reaches the caller unchanged.
		return roots;
	}
}
