using UnityEngine;
using UnityEngine.UI;
using static Host.Build;

namespace Host
{
	// The part-time helper, the review prompts, the credits with sharing and the site link, the board,
	// and the back key.
	public static class Extras
	{
		// The launch-count review prompt on the title: ask, then thanks or sorry, each with "not again".
		public static void TitleReview (GameObject canvas)
		{
			GameObject review = Obj ("ReviewManager", canvas);
			Panel (review, "Review", 99, 100, 101);
			Panel (review, "ReviewNo", 103, 101, 102);
			Panel (review, "ReviewOk", 104, 109, 102);
			Add<ReviewManager> (review);
		}

		// A panel with a message and two buttons, their texts from Language1 by the Word_N names.
		static GameObject Panel (GameObject parent, string name, params int[] words)
		{
			GameObject panel = Image (name, parent, "review_panel").gameObject;
			for (int i = 0; i < words.Length; i++) Add<Word1> (Text ("Word_" + words [i], panel, "", 0f, 1f - i).gameObject);
			return panel;
		}

		public static void Game (GameObject canvas, GameObject score)
		{
			// The helper's button slides out from the side; Suzune stands in the café while she works.
			GameObject baito = Obj ("KoukokuBaito", canvas);
			GameObject button = Image ("BtnKoukoku", baito, "btn_baito", 10f, 3f).gameObject;
			Wire (Add<KoukokuBaitoMangaer> (baito), "_suzuneObj", Image ("Suzune", baito, "suzune_baito", 0f, 2f).gameObject,
				"_btn_koukokuObj", button, "_text_Setumei", Text ("Setumei", button), "_text_Cnt", Text ("Cnt", button, "", 0f, -0.5f),
				"_target", new [] { Obj ("Close", baito, 10f, 3f), Obj ("Open", baito, 8f, 3f) }, "_ani", Add<Animator> (button));

			// The in-game review prompt, shown on the launch count or after the ending.
			GameObject review = Obj ("ReviewMangaer", canvas);
			Add<ReviewMangaer> (review, "_reviewObj", Panel (review, "Review", 99, 100, 101, 102));

			Engine.Assets ["Prefabs/TweetSave"] = TweetSave ();
			Wire (Add<CreditMangaer> (Obj ("Credit", canvas)), "_creditMainManagerPre", Credits ());
			GameObject board = Obj ("Board", canvas);
			Add<BoardManager> (board, "_menuCanvas", canvas.transform.Find ("TabBar").gameObject, "_scoreCanvas", score, "_boardMainManagerPre", Board ());
			Add<AndroidExit> (Obj ("AndroidExit", canvas));
			DebugPanel (canvas);
		}

		// The debug panel: five pages of state and edits; each input field tells its handler.
		static void DebugPanel (GameObject canvas)
		{
			GameObject panel = Obj ("DebugManager", canvas);
			DebugManager debug = Add<DebugManager> (panel);
			GameObject[] pages = new GameObject[5];
			for (int i = 0; i < pages.Length; i++) pages [i] = Obj ("Screen" + i, panel);
			InputField speed = Field ("Speed", pages [0], debug.TextSpeed), money = Field ("MoneyPoint", pages [0], debug.TextOkane);
			InputField cafe = Field ("CafePoint", pages [0], debug.TextCafePoint), lv = Field ("CafeLv", pages [0], debug.TextCafeLevel);
			Text[] kigu = new Text[8];
			for (int i = 0; i < kigu.Length; i++) kigu [i] = Text ("Kigu" + i, pages [1]);
			Wire (debug, "_screen", pages, "_speed_text", speed, "_moneyPoint_text", money, "_cafePoint_text", cafe, "_cafeLv_text", lv,
				"_kyakuUgoki", Text ("KyakuUgoki", pages [0]), "_ryouri_Auto", Text ("RyouriAuto", pages [0]), "_jidou", Text ("Jidou", pages [0]),
				"_cafeOpen_Text", Text ("CafeOpen", pages [0]), "_kigu_Text", kigu, "_btn_page", Obj ("BtnPage", panel),
				"_book_nam", Text ("BookNam", pages [2]), "_dai_food_text", Text ("DaiFood", pages [2]), "_dai_drink_text", Text ("DaiDrink", pages [2]),
				"_ryourNam", new [] { Text ("Ryouri0", pages [3]), Text ("Ryouri1", pages [3]) }, "_text_Kigu_Name", Text ("KiguName", pages [4]),
				"_text_Kigu_Jyoutai", Text ("KiguJyoutai", pages [4]), "_text_Kigu_Time", Text ("KiguTime", pages [4]),
				"_text_Kigu_Ryouri", Text ("KiguRyouri", pages [4]), "_text_screen4", Text ("Screen4", pages [4]), "_myHelp", Text ("MyHelp", pages [4]));
		}

		static InputField Field (string name, GameObject parent, System.Action<string> handler)
		{
			InputField field = Add<InputField> (Obj (name, parent));
			field.onValueChanged.AddListener (handler);
			return field;
		}

		// The credits tab: the credit text, the site link, the review button and the share button.
		static GameObject Credits ()
		{
			GameObject credit = Engine.Prefab ("CreditMainManager");
			Add<Word1> (Text ("Word_6", credit, "", 0f, 2f).gameObject);
			Add<BtnQuataNix> (Image ("BtnSite", credit, "btn_site", -3f, -3f).gameObject);
			GameObject review = Image ("BtnReview", credit, "btn_review", 0f, -3f).gameObject;
			Add<Word1> (Text ("Word_109", review).gameObject);
			Wire (Add<BtnReview> (review));
			Add<TweetSet> (Image ("BtnTweet", credit, "btn_tweet", 3f, -3f).gameObject);
			return credit;
		}

		// The overlay shown while the screenshot is shared.
		static GameObject TweetSave ()
		{
			GameObject save = Engine.Prefab ("TweetSave");
			Add<Image> (save).sprite = Sprite ("tweet_save");
			return save;
		}

		static GameObject Board ()
		{
			GameObject board = Engine.Prefab ("BoardMainManager");
			Add<Image> (board).sprite = Sprite ("board");
			return board;
		}
	}
}
