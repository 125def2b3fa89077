/*
 * Japanese UI texts are held as fixed two-slot string arrays and handed out by number. Slot 0 of
 * each array is the Japanese text and slot 1 is the English text. Many English slots are empty, so
 * English mode shows nothing for those entries. Gengo maps a number n to the array LabelN and
 * indexes it with DateManager.Word, which is shared state outside this class and acts as the
 * language selector. DateManager.Word must already hold 0 or 1 before any lookup, and some texts
 * also read other DateManager values when the class is first initialized.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every member is static, so callers use Language1.Gengo or the LabelN fields directly and need no
/// scene instance to read texts.
/// </summary>
public class Language1 : MonoBehaviour {
	void Start () {

	}

	/// <summary>
	/// Each LabelN array has exactly two elements in the order Japanese then English, and Gengo
	/// relies on that order. With Word = 1 this entry yields "START"; with Word = 0 it yields
	/// "スタート".
	/// </summary>
	public static string[] Label1 = { "スタート","START" };
	public static string[] Label2 = { "とじる","EXIT" };
	/// <summary>
	/// Label3 and Label5 hold identical text but are separate arrays, so editing one leaves the
	/// other unchanged.
	/// </summary>
	public static string[] Label3 = { "セーブデータ―を消去する", "" };
	public static string[] Label4 = { "QuataNixのゲーム","QuataNix Games" };
	public static string[] Label5 = { "セーブデータ―を消去する", "" };
	public static string[] Label6 = { "Cregit\n\nQuataNix\n\n\n\n\n\nああああああああああああああああああああ", "" };

	/// <summary>
	/// Embedded "\n" sequences are line breaks inside the displayed text. The breaks are placed by
	/// hand for the dialog width, so a reworded Japanese text needs its breaks set again.
	/// </summary>
	public static string[] Label7 = { "このゲームのセーブデータ―を\n消去しますか？\n元に戻すことは出来ません。", "" };
	public static string[] Label8 = { "いいえ", "" };
	public static string[] Label9 = { "はい", "" };

	/// <summary>
	/// Several entries such as Label10 to Label16 end in a colon and hold only a caption. The value
	/// it introduces is not part of this string.
	/// </summary>
	public static string[] Label10 = { "利益：", "" };
	public static string[] Label11 = { "調理時間：",  "" };
	public static string[] Label12 = { "レベル：", "" };
	public static string[] Label13 = { "あと", "" };
	public static string[] Label14 = { "個でレベルアップ", "" };
	/// <summary>
	/// Label26, Label27 and Label28 are partial sentences, and Label27 ends mid-clause before a
	/// line break. None of the three reads as a complete message alone, so a translation has to
	/// keep them as matching pieces.
	/// </summary>
	public static string[] Label15 = { "平均レベル：", "" };
	public static string[] Label16 = { "レシピコンプ率：", "" };

	public static string[] Label17 = { "円", "" };
	public static string[] Label18 = { "Level Max", "" };
	public static string[] Label19 = { "次のレベルまであと", "" };
	public static string[] Label20 = { "個", "" };
	public static string[] Label21 = { "時間", "" };
	public static string[] Label22 = { "分", "" };
	public static string[] Label23 = { "秒", "" };
	public static string[] Label24 = { "レシピ",  "" };

	public static string[] Label25 = { "調理を開始しますか？", "" };
	public static string[] Label26 = { "この器具は", "" };
	public static string[] Label27 = { "を調理中です。\nキャンセルして", "" };
	public static string[] Label28 = { "をつくりますか？", "" };
	public static string[] Label29 = { "この器具の料理は完成しています。\n回収してからでないと新しく作ることが出来ません。", "" };

	public static string[] Label30 = { "開発する", "" };
	public static string[] Label31 = { "ヒントを見る", "" };
	public static string[] Label32 = { "材料を選ぶ", "" };


	public static string[] Label33 = { "獲得したよ！", "" };
	public static string[] Label34 = { "留守のあいだに", "" };
	public static string[] Label35 = { "売り上げたよ！", "" };
	/// <summary>
	/// Label36 repeats Label17's text in a separate array.
	/// </summary>
	public static string[] Label36 = { "円", "" };


	public static string[] Label37 = { "CafeP", "" };
	public static string[] Label38 = { "お店レベルアップ", "" };
	public static string[] Label39 = { "体力", "" };

	public static string[] Label40 = { "調理器具屋", "" };
	public static string[] Label41 = { "本　屋", "" };
	public static string[] Label42 = { "ｲﾝﾃﾘｱｼｮｯﾌﾟ", "" };
	public static string[] Label43 = { "店を出る", "" };

	public static string[] Label44 = { "価格", "" };
	public static string[] Label45 = { "購入しますか？", "" };
	public static string[] Label46 = {  "お金が足りません。", "" };
	public static string[] Label47 = { "売り切れ", "Sold out" };
	public static string[] Label48 = { "やめる", "" };
	public static string[] Label49 = { "のこり", "" };
	public static string[] Label50 = { "回", "" };
	public static string[] Label51 = { "やめると次に会えるまでまた時間がかかりますがよいですか？", "" };

	public static string[] Label52 = { "新しい猫が仲間になりました", "" };

	public static string[] Label53 = { "カードオープンボーナス", "" };

	public static string[] Label54 = { "メモ", "" };

	public static string[] Label55 = { "まだ扱えない素材があるようです", "" };
	/// <summary>
	/// The leading full-width spaces are part of the string and indent it when shown; trimming them
	/// changes the layout.
	/// </summary>
	public static string[] Label56 = { "所持数：", "" };
	public static string[] Label57 = { "作る", "" };
	public static string[] Label58 = { "をすでに調理中です。\nキャンセルしますか？", "" };


	public static string[] Label59 = { "カフェ", "" };
	public static string[] Label60 = { "キッチン", "" };
	public static string[] Label61 = { "マップ", "" };
	public static string[] Label62 = { "休憩部屋", "" };
	public static string[] Label63 = { "クレジット", "" };

	public static string[] Label64 = { "遊べる猫がいない", "" };
	public static string[] Label65 = { "料理が違う", "" };
	public static string[] Label66 = { "遅いよ！", "" };
	public static string[] Label67 = { "売り切れ…", "" };
	/// <summary>
	/// Label95 has the same Japanese text as Label1 but an empty English slot. With Word = 1,
	/// Gengo(1) gives "START" while Gengo(95) gives "".
	/// </summary>
	public static string[] Label68 = { "猫レベルアップ", "" };
	public static string[] Label69 = { "新しい食材", "" };
	public static string[] Label70 = { "を獲得！", "" };
	public static string[] Label71 = { "お店に出ている猫たち", "" };
	public static string[] Label72 = { "を購入しますか？", "" };
	public static string[] Label73 = { "の猫におすすめ", "" };
	public static string[] Label74 = { "※1度ごはんをあげるとしばらく\n    食べません。\n※猫レベルより低いごはんだと\n   体力の回復が少しになります。", "" };
	public static string[] Label75 = { "名前：", "" };
	public static string[] Label76 = { "次のごはんまであと", "" };
	public static string[] Label77 = { "ごはんをあげる", "" };
	/// <summary>
	/// The string concatenation here runs once, inside the static field initializers when Language1
	/// is first initialized. DateManager.Comp6 is read at that moment, so the thresholds in
	/// Label105 to Label108 keep the values DateManager held then. Later changes to Comp6, Ave7,
	/// Comp8 or Ave9 do not show up in these texts.
	/// </summary>
	public static string[] Label78 = { "お店に出す", "" };
	public static string[] Label79 = { "猫部屋に戻す", "" };
	public static string[] Label80 = { "　　どのご飯をあげますか？",   "" };
	public static string[] Label81 = { "ヘルプ", "" };
	public static string[] Label82 = { "本棚がいっぱいで、\nこれ以上本が買えません。\nレシピを開発して\n本棚をあけてください。", "" };
	public static string[] Label83 = { "一度に作れる個数が増えます。", "" };

	/// <summary>
	/// Label112 to Label114 are empty in both slots. Gengo(112) therefore returns "" in either
	/// language rather than the "null?" fallback.
	/// </summary>
	public static string[] Label84 = { "入荷！", "NEW" };

	public static string[] Label85 = { "配膳台　[フード用]", "" };
	public static string[] Label86 = { "配膳台　[ドリンク用]", "" };
	public static string[] Label87 = { "フードを置ける配膳台です。", "" };
	public static string[] Label88 = { "ドリンクを置ける配膳台です。", "" };

	public static string[] Label89 = { "残り時間", "" };
	public static string[] Label90 = { "バイト可能まで", "" };
	public static string[] Label91 = { "バイトを頼む", "" };
	public static string[] Label92 = { "動画広告を見るとお手伝いしてくれます。\nお手伝いを頼みますか？\n（お手伝い中に料理を配るとカフェポイントが多めにもらえます。）", "" };
	public static string[] Label93 = { "動画広告を見ると料理がすぐに完成します。\n料理を完成させますか？", "" };
	public static string[] Label94 = { "調理している料理がありません。", "" };
	public static string[] Label95 = { "スタート", "" };
	public static string[] Label96 = { "QuataNixのゲーム", "" };
	public static string[] Label97 = { "すぐに完成", "" };

	public static string[] Label98 = { "今だけ動画広告を見ると\nのこり回数が増えます。\nのこり回数を増やしますか？", "" };
	public static string[] Label99 = { "もしよろしければレビューを\nお願いします!", "" };
	public static string[] Label100 = { "いいよ！", "" };
	public static string[] Label101 = { "…また今度", "" };
	public static string[] Label102 = { "今後表示しない", "" };
	public static string[] Label103 = { "遊んで頂きありがとうございます！！", "" };
	public static string[] Label104 = { "★５をもらえると制作者が飛び跳ねて喜んで\nリリーススピードがあがるって噂にゃ？！", "" };
	public static string[] Label105 = { "レシピコンプ率" + DateManager.Comp6 +"%以上で出現します。\n（キッチンの調理するから確認できます。）", "" };

	public static string[] Label106 = { "料理平均レベル　星" + DateManager.Ave7 +"つ以上で出現します。\n（キッチンの調理するから確認できます。）", "" };

	public static string[] Label107 = { "レシピコンプ率" + DateManager.Comp8 + "%以上で出現します。\n（キッチンの調理するから確認できます。）", "" };

	public static string[] Label108 = { "料理平均レベル　星" + DateManager.Ave9 + "つ以上で出現します。\n（キッチンの調理するから確認できます。）", "" };

	public static string[] Label109 = { "レビューする","" };
	public static string[] Label110 = { "広告の再生に失敗しました。","" };
	public static string[] Label111 = { "申し訳ありません。\n広告の在庫がありませんでした。","" };
	public static string[] Label112 = { "","" };
	public static string[] Label113 = { "","" };
	public static string[] Label114 = { "","" };

	/// <summary>
	/// Gengo returns the text for number n in the current language by picking LabelN and reading
	/// element DateManager.Word. The number and the field name always match, so case 1 reads Label1
	/// and case 114 reads Label114. A new label becomes reachable only after both a field and a
	/// matching case are added. Without the case, Gengo returns the fallback text for that number.
	/// </summary>
	public static string Gengo(int n){
		string mae1;
		// The switch covers 1 through 114 with no gaps, and each case differs only in which array
		// it indexes. Moving a field or changing its number breaks the match between n and its
		// text.
		switch (n) {
		case 1:
			// With Word = 0 this returns Label1[0], the Japanese start text. A Word value outside
			// 0 and 1 makes the array index throw IndexOutOfRangeException here and in every other
			// case, because each array has only two elements.
			mae1 = Label1 [DateManager.Word];
			break;
		
		case 2:
			mae1 = Label2 [DateManager.Word];
			break;

		case 3:
			mae1 = Label3 [DateManager.Word];
			break;

		case 4:
			mae1 = Label4 [DateManager.Word];
			break;

		case 5:
			mae1 = Label5 [DateManager.Word];
			break;

		case 6:
			mae1 = Label6 [DateManager.Word];
			break;

		case 7:
			mae1 = Label7 [DateManager.Word];
			break;

		case 8:
			mae1 = Label8 [DateManager.Word];
			break;

		case 9:
			mae1 = Label9 [DateManager.Word];
			break;

		case 10:
			mae1 = Label10 [DateManager.Word];
			break;

		case 11:
			mae1 = Label11 [DateManager.Word];
			break;

		case 12:
			mae1 = Label12 [DateManager.Word];
			break;

		case 13:
			mae1 = Label13 [DateManager.Word];
			break;

		case 14:
			mae1 = Label14 [DateManager.Word];
			break;

		case 15:
			mae1 = Label15 [DateManager.Word];
			break;

		case 16:
			mae1 = Label16 [DateManager.Word];
			break;

		case 17:
			mae1 = Label17 [DateManager.Word];
			break;

		case 18:
			mae1 = Label18 [DateManager.Word];
			break;

		case 19:
			mae1 = Label19 [DateManager.Word];
			break;

		case 20:
			mae1 = Label20 [DateManager.Word];
			break;

		case 21:
			mae1 = Label21 [DateManager.Word];
			break;

		case 22:
			mae1 = Label22 [DateManager.Word];
			break;

		case 23:
			mae1 = Label23 [DateManager.Word];
			break;

		case 24:
			mae1 = Label24 [DateManager.Word];
			break;

		case 25:
			mae1 = Label25 [DateManager.Word];
			break;

		case 26:
			mae1 = Label26 [DateManager.Word];
			break;

		case 27:
			mae1 = Label27 [DateManager.Word];
			break;

		case 28:
			mae1 = Label28 [DateManager.Word];
			break;

		case 29:
			mae1 = Label29 [DateManager.Word];
			break;

		case 30:
			mae1 = Label30 [DateManager.Word];
			break;

		case 31:
			mae1 = Label31 [DateManager.Word];
			break;

		case 32:
			mae1 = Label32 [DateManager.Word];
			break;

		case 33:
			mae1 = Label33 [DateManager.Word];
			break;

		case 34:
			mae1 = Label34 [DateManager.Word];
			break;

		case 35:
			mae1 = Label35 [DateManager.Word];
			break;

		case 36:
			mae1 = Label36 [DateManager.Word];
			break;

		case 37:
			mae1 = Label37 [DateManager.Word];
			break;

		case 38:
			mae1 = Label38 [DateManager.Word];
			break;

		case 39:
			mae1 = Label39 [DateManager.Word];
			break;

		case 40:
			mae1 = Label40 [DateManager.Word];
			break;

		case 41:
			mae1 = Label41 [DateManager.Word];
			break;

		case 42:
			mae1 = Label42 [DateManager.Word];
			break;

		case 43:
			mae1 = Label43 [DateManager.Word];
			break;

		case 44:
			mae1 = Label44 [DateManager.Word];
			break;

		case 45:
			mae1 = Label45 [DateManager.Word];
			break;

		case 46:
			mae1 = Label46 [DateManager.Word];
			break;

		case 47:
			// With Word = 1 this returns "Sold out". The neighbouring Gengo(48) returns "",
			// because Label48 has an empty English slot.
			mae1 = Label47 [DateManager.Word];
			break;

		case 48:
			mae1 = Label48 [DateManager.Word];
			break;

		case 49:
			mae1 = Label49 [DateManager.Word];
			break;

		case 50:
			mae1 = Label50 [DateManager.Word];
			break;

		case 51:
			mae1 = Label51 [DateManager.Word];
			break;

		case 52:
			mae1 = Label52 [DateManager.Word];
			break;

		case 53:
			mae1 = Label53 [DateManager.Word];
			break;

		case 54:
			mae1 = Label54 [DateManager.Word];
			break;

		case 55:
			mae1 = Label55 [DateManager.Word];
			break;

		case 56:
			mae1 = Label56 [DateManager.Word];
			break;

		case 57:
			mae1 = Label57 [DateManager.Word];
			break;

		case 58:
			mae1 = Label58 [DateManager.Word];
			break;

		case 59:
			mae1 = Label59 [DateManager.Word];
			break;

		case 60:
			mae1 = Label60 [DateManager.Word];
			break;

		case 61:
			mae1 = Label61 [DateManager.Word];
			break;

		case 62:
			mae1 = Label62 [DateManager.Word];
			break;

		case 63:
			// From here to case 114 the same mapping holds; only the spacing before the index
			// differs.
			mae1 = Label63[DateManager.Word];
			break;

		case 64:
			mae1 = Label64[DateManager.Word];
			break;

		case 65:
			mae1 = Label65[DateManager.Word];
			break;

		case 66:
			mae1 = Label66[DateManager.Word];
			break;

		case 67:
			mae1 = Label67[DateManager.Word];
			break;

		case 68:
			mae1 = Label68[DateManager.Word];
			break;

		case 69:
			mae1 = Label69[DateManager.Word];
			break;

		case 70:
			mae1 = Label70[DateManager.Word];
			break;

		case 71:
			mae1 = Label71[DateManager.Word];
			break;

		case 72:
			mae1 = Label72[DateManager.Word];
			break;
		case 73:
			mae1 = Label73[DateManager.Word];
			break;
		case 74:
			mae1 = Label74[DateManager.Word];
			break;
		case 75:
			mae1 = Label75[DateManager.Word];
			break;
		case 76:
			mae1 = Label76[DateManager.Word];
			break;
		case 77:
			mae1 = Label77[DateManager.Word];
			break;
		case 78:
			mae1 = Label78[DateManager.Word];
			break;
		case 79:
			mae1 = Label79[DateManager.Word];
			break;
		case 80:
			mae1 = Label80[DateManager.Word];
			break;
		case 81:
			mae1 = Label81[DateManager.Word];
			break;
		case 82:
			mae1 = Label82[DateManager.Word];
			break;
		case 83:
			mae1 = Label83[DateManager.Word];
			break;
		case 84:
			mae1 = Label84[DateManager.Word];
			break;
		case 85:
			mae1 = Label85[DateManager.Word];
			break;

		case 86:
			mae1 = Label86[DateManager.Word];
			break;

		case 87:
			mae1 = Label87[DateManager.Word];
			break;
		case 88:
			mae1 = Label88[DateManager.Word];
			break;
		case 89:
			mae1 = Label89[DateManager.Word];
			break;
		case 90:
			mae1 = Label90[DateManager.Word];
			break;
		case 91:
			mae1 = Label91[DateManager.Word];
			break;
		case 92:
			mae1 = Label92[DateManager.Word];
			break;
		case 93:
			mae1 = Label93[DateManager.Word];
			break;
		case 94:
			mae1 = Label94[DateManager.Word];
			break;
		case 95:
			mae1 = Label95[DateManager.Word];
			break;
		case 96:
			mae1 = Label96[DateManager.Word];
			break;
		case 97:
			mae1 = Label97[DateManager.Word];
			break;
		case 98:
			mae1 = Label98[DateManager.Word];
			break;
		case 99:
			mae1 = Label99[DateManager.Word];
			break;
		case 100:
			mae1 = Label100[DateManager.Word];
			break;
		case 101:
			mae1 = Label101[DateManager.Word];
			break;
		case 102:
			mae1 = Label102[DateManager.Word];
			break;
		case 103:
			mae1 = Label103[DateManager.Word];
			break;
		case 104:
			mae1 = Label104[DateManager.Word];
			break;
		case 105:
			// Label105 to Label108 already contain the threshold numbers fixed at class
			// initialization, so this lookup does no formatting of its own.
			mae1 = Label105[DateManager.Word];
			break;
		case 106:
			mae1 = Label106[DateManager.Word];
			break;
		case 107:
			mae1 = Label107[DateManager.Word];
			break;
		case 108:
			mae1 = Label108[DateManager.Word];
			break;
		case 109:
			mae1 = Label109[DateManager.Word];
			break;
		case 110:
			mae1 = Label110[DateManager.Word];
			break;
		case 111:
			mae1 = Label111[DateManager.Word];
			break;
		case 112:
			mae1 = Label112[DateManager.Word];
			break;
		case 113:
			mae1 = Label113[DateManager.Word];
			break;
		case 114:
			mae1 = Label114[DateManager.Word];
			break;
		// Any n outside 1 to 114 lands here, including 0 and negatives. Gengo(0) returns "null?0"
		// and Gengo(115) returns "null?115". This fallback builds its text from n alone and does
		// not read DateManager.Word.
		default:
			mae1 = "null?" + n;
			break;
		}
		// The result is a reference to the array element itself, or the fallback string. An empty
		// English slot comes back as "" rather than null.
		return mae1;
	}
}
