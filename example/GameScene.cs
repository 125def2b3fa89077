using UnityEngine;
using UnityEngine.UI;
using static Host.Build;

namespace Host
{
	// The "Game" scene: the tab bar, the score, the counter strip, the café and its prefabs.
	public static class GameScene
	{
		// Art is not in the repository: the sprite sheets the code loads, with how many sprites each holds.
		static readonly (string sheet, int count)[] Sheets = {
			("RyouriSprite", 104), ("OsaraSprite", 104), ("ZairyouSprite", 29), ("CatTumetogi-01", 8),
			("Chair-01", 8), ("Desk-01", 8), ("Floor-01", 8), ("Rug-01", 8), ("Wall-01", 8),
			("Door_Open-01", 8), ("Door_Close-01", 8), ("NekoDoor_Open-01", 8), ("NekoDoor_Cloce-01", 8),
			("Sprite_Shop1", 32), ("kigu_all", 16), ("cat_icon-01", 16), ("CatFood-01", 16)
		};

		public static void Register ()
		{
			Engine.Scenes ["Game"] = Game;
		}

		static void Game ()
		{
			foreach (var s in Sheets) Engine.SpriteSheets [s.sheet] = s.count;
			Engine.Assets ["Prefabs/MasegeAlert View"] = MessageBox ();
			GameObject camera = Obj ("Main Camera");
			camera.tag = "MainCamera";
			Add<Camera> (camera);
			GameObject canvas = Obj ("Canvas");
			Add<Canvas> (canvas);
			Wire (Add<AdMobManager> (Obj ("AdMobManager", canvas)), "_bannerId", "banner-test", "_interstitialId", "interstitial-test");
			Add<AdBanerManger> (Obj ("AdBanerManger", canvas));
			Wire (Add<AdMoveManger> (Obj ("AdMoveManger", canvas)));
			Add<AdfurikunMovieRewardUtility> (Obj ("AdfurikunMovieRewardUtility", canvas));

			// The managers the tabs open, and the café clock (tag "Cafe1").
			GameObject cafe = Obj ("Cafe", canvas);
			cafe.tag = "Cafe1";
			CafeManager cafeManager = Add<CafeManager> (cafe);
			CafeTimeManger cafeTime = Add<CafeTimeManger> (cafe);
			CookManager cook = Add<CookManager> (Obj ("Cook", canvas));
			GameObject map = Obj ("Map", canvas);
			MapMangaer mapMangaer = Add<MapMangaer> (map);
			Add<MapTimeMangaer> (map);
			CatRoomManager catRoom = Add<CatRoomManager> (Obj ("CatRoom", canvas));

			// The counter strip: one slot per drink and food stand, a slot's dish can be tapped or dragged.
			GameObject menuObj = Obj ("MenuManagaer", canvas);
			MenuManager menu = Add<MenuManager> (menuObj);
			Serect_Ryouri serect = Add<Serect_Ryouri> (menuObj);
			Add<FoodDrinkMangaer> (menuObj);
			Add<RecipeBook_Next_Chk> (menuObj);
			GameObject strip = Obj ("MenuRyouri", canvas, 0f, -5f);
			MenuRyouri menuRyouri = Add<MenuRyouri> (strip);
			GameObject drop = Obj ("DropRyouri", canvas);
			Wire (menuRyouri, "_prefab", CounterSlot (strip, menuRyouri, drop), "_prePut", Obj ("Slots", strip),
				"_PosX", -6f, "_Width", 2f, "_padding_Width", 0.5f, "_scrollContent", Obj ("Content", strip).transform);

			// The score: money, café points, level, and where collected coins fly to.
			GameObject score = Obj ("ScoreCanvas", canvas);
			score.tag = "ScoreManager";
			ScoreManager scoreManager = Add<ScoreManager> (score);
			Obj ("ScoreZahyouMoney", score, -8f, 5f).tag = "ScoreZahyouMoney";
			Obj ("ScoreZahyouCafe", score, -4f, 5f).tag = "ScoreZahyouCafe";

			// The pop-ups for money, café points, level-ups and new ingredients.
			GameObject get = Obj ("GetMangaer", canvas);
			GetMangaer getMangaer = Add<GetMangaer> (get);
			string[] popups = { "moneyPoint", "cafePoint", "levelUp", "cat_levelUp", "kaihou_Zairyou" };
			string[] texts = { "_moneyPointText", "_cafePointText", "_levelUpText", "_cat_Lv_text", "_kaihou_Text" };
			string[] tweens = { "_moneyiTween", "_cafeiTween", "_leveliTween", "_cat_leveliTween", "_zairyouiTween" };
			System.Collections.Generic.List<object> wiring = new System.Collections.Generic.List<object> ();
			for (int i = 0; i < popups.Length; i++) {
				GameObject popup = Obj (popups [i], get, 0f, 8f, false);
				wiring.AddRange (new object[] { "_" + popups [i], popup, texts [i], Text ("Text", popup), tweens [i],
					Wire (Add<iTweenInsert> (popup), "speed", 0.5f, "stopTime", 1.5f, "iTween_Easetype",
						new [] { iTweenInsert.easetypeType.easeOutQuad, iTweenInsert.easetypeType.easeInQuad },
						"path", new [] { Obj ("In", get, 0f, 2f).transform, Obj ("Out", get, 0f, 8f).transform }) });
			}
			wiring.AddRange (new object[] { "_cat_Image", Image ("Image", Child (getMangaer, "cat_levelUp")),
				"_zairyouImage", Image ("Image", Child (getMangaer, "kaihou_Zairyou")) });
			Wire (getMangaer, wiring.ToArray ());

			// The tutorial: HelpChkMangaer picks the dialogue, HelpMangaer points with a finger (tag "HelpManger").
			GameObject help = Obj ("HelpManger", canvas);
			help.tag = "HelpManger";
			HelpChkMangaer helpChk = Add<HelpChkMangaer> (help);
			HelpMangaer helpMangaer = Add<HelpMangaer> (help);
			CharManager charManager = Scenes.Dialogue (canvas);

			GameObject tab = Obj ("TabBar", canvas, 0f, -7f);
			GameObject menuAll = Obj ("Menu_All", canvas);
			MenuHaikei haikei = Add<MenuHaikei> (Obj ("MenuHaikei", menuAll));
			GameObject fade = Image ("Fade", canvas).gameObject;
			fade.GetComponent<Image> ().color = new Color (0f, 0f, 0f, 0f);
			FadeScript fadeScript = Add<FadeScript> (fade, "_obj", menuObj, "_color", new [] { 0f, 0f, 0f });
			GameObject[] icons = new GameObject[5];
			Image[] tabs = new Image[5];
			for (int i = 0; i < 5; i++) {
				tabs [i] = Image ("Tab" + (i + 1), tab, "menu_off", -6f + 3f * i, 0f);
				icons [i] = Obj ("Icon" + (i + 1), menuAll, -6f + 3f * i, -5f);
			}
			Extras.Game (canvas, score);

			Wire (menu, "_tabBar", tab, "_menu_All", menuAll, "_menu_Icon", icons, "_menu_Ryouri", strip,
				"_menuImage", tabs, "_chkImgae", 5, "_menuCafe_Open", Sprite ("menu_cafe_open"), "_menuCafe_Cloze", Sprite ("menu_cafe_close"),
				"_menu_On", Sprite ("menu_on"), "_menu_Off", Sprite ("menu_off"), "_cafeMenuImage", Image ("BtnMenuCafe", tab, "menu_cafe_close", 8f, 0f), "_scoreCanvas", score,
				"_yajiObj", Add<YuraYuraUpDown> (Image ("Yajirushi", canvas, "yajirushi", 8f, -5.5f).gameObject, "habaWidth", 0.3f, "_speedX", 0.5f).gameObject);
			Wire (haikei, "target_start", Obj ("Start", menuAll), "target_out", Obj ("Out", menuAll, 0f, -10f));
			GameObject cafeMain = CafeMain (serect);
			Wire (cafeManager, "_cafeMainManagerPre", cafeMain, "_menuCanvas", tab, "_scoreCanvas", score);
			Wire (cafeTime, "_fadeIN_Ending", EndingFade (canvas));
			Wire (cook, "_menuCanvas", tab, "_scoreCanvas", score, "_cookMainManagerPre", Kitchen.CookMain (cook.gameObject, tab, score),
				"_kaihatuMainManagerPre", Kaihatu.KaihatuMain (cook.gameObject));
			Wire (mapMangaer, "_menuCanvas", tab, "_scoreCanvas", score, "_mapMainManagerPre", Map.MapMain (map, tab));
			Wire (catRoom, "_menuCanvas", tab, "_scoreCanvas", score, "_catMainManagerPre", CatRoomTab.CatMain (catRoom.gameObject));
			Text cafeText = Text ("CafeText", score, "", -4f, 5f), moneyText = Text ("MoneyText", score, "", -8f, 5f);
			Add<ScoreGet> (score);
			Add<CafePointMangaer> (cafeText.gameObject);
			Wire (scoreManager, "_cafeText", cafeText, "_moneyText", moneyText, "_cafeLV", Text ("CafeLV", score, "", -1f, 5f),
				"_cafePoyon", Add<iTweenPoyon> (cafeText.gameObject), "_moneyPoyon", Add<iTweenPoyon> (moneyText.gameObject));
			// The fingers are on the overlay that HelpMangaer shows and hides; Yubi2 stays where Start parks it and bobs there.
			GameObject overlay = Obj ("helpManger", help);
			Wire (helpMangaer, "_helpManger", overlay, "_target", HelpTargets (help, cafeMain, strip), "_toumeiMask", 30,
				"_yubi1", Image ("Yubi1", overlay, "yubi").gameObject, "_yubi2", Finger (overlay, "Yubi2"));
			Wire (helpChk, "_helpObj", overlay, "_toumei", Obj ("Toumei", help, 0f, 0f, false));
			Scenes.FadeOut (canvas);
		}

		// The tutorial's pointing finger bobs up and down.
		static GameObject Finger (GameObject help, string name)
		{
			return Add<iTweenUpDown> (Image (name, help, "yubi").gameObject, "haba_UpDown", 0.5f, "speed", 1f,
				"iTween_Loop", iTweenBasic.loopType.loop, "iTween_Easetype", iTweenBasic.easetypeType.linear, "itween_move", true).gameObject;
		}

		// HelpMangaer points at _target [n] (Help_Start's steps): each target sits over the button its step asks for.
		static GameObject[] HelpTargets (GameObject help, GameObject cafeMain, GameObject strip)
		{
			Transform c = help.transform.parent, kitchen = c.Find ("Cook/CookMainManager"), kaihatu = c.Find ("Cook/KaihatuMainManager"),
				town = c.Find ("Map/MapMainManager/MapCanvas"), room = c.Find ("CatRoom/CatMainMangaer");
			Transform[] over = {
				c.Find ("TabBar/BtnMenuCafe"),	// 0 open (or close) the menu
				c.Find ("Menu_All/Icon2"),	// 1 the kitchen
				c.Find ("Menu_All/Icon4"),	// 2 the cat room
				c.Find ("Menu_All/Icon3"),	// 3 the map
				null,
				kitchen.Find ("CookCanvas/MainMenu/BtnCookStart"),	// 5 調理する
				kitchen.Find ("CookCanvas/MainMenu/BtnKaihatuOpen"),	// 6 開発する
				kitchen.Find ("TyouriCanvas/RyouriList/Content"),	// 7 the first dish of the list, coffee
				kitchen.Find ("CookCamera/CookMangaer/RyouriXY0"),	// 8 the coffees to collect
				cafeMain.transform.Find ("CafeUI/BtnClose"),	// 9 open the café
				((GameObject)Engine.Assets ["Prefabs/RyouriAlert View"]).transform.Find ("Buttons/OK"),	// 10 cook it
				strip.transform.Find ("Slots"),	// 11 the first dish on the counter (moved below)
				null,
				kaihatu.Find ("RecipeBookAll/Book0"),	// 13 the owner's recipe book
				kaihatu.Find ("BtnZairyou"),	// 14 材料を選ぶ
				kaihatu.Find ("BtnKaihatu"),	// 15 開発する
				kaihatu.Find ("ZairyouSerect/ZairyouList/Content"),	// 16 coffee beans
				kaihatu.Find ("ZairyouSerect/ZairyouList/Content"),	// 17 milk, one row lower (moved below)
				kaihatu.Find ("ZairyouSerect/BtnZairyouExit"),	// 18 close the ingredients
				kaihatu.Find ("RecipeBook/Recipe0/Memo"),	// 19 recipe No.2
				town.Find ("BtnKigu"),	// 20 the appliance shop
				town.Find ("BtnInterior"),	// 21 the interior shop
				null,
				town.Find ("CatMap/Cat"),	// 23 the cat on the map
				room.Find ("Target/Target13"),	// 24 the new cat in its room spot
				room.Find ("CatKakunin/BtnCafe"),	// 25 to the café
				room.Find ("Target/Target8"),	// 26 the first cat in its room spot
				room.Find ("CatKakunin/BtnGohan"),	// 27 food
				room.Find ("CatGohan/Gohan0"),	// 28 the first food
				((GameObject)Engine.Assets ["Prefabs/MasegeAlert View"]).transform.Find ("Buttons/OK")	// 29 buy it
			};
			GameObject[] targets = new GameObject[over.Length];
			for (int i = 0; i < over.Length; i++) {
				targets [i] = Obj ("target" + i, help);
				if (over [i] != null) targets [i].transform.position = over [i].position;
			}
			// MenuRyouri puts its first slot at _PosX; the ingredient list's rows are 110 apart.
			targets [11].transform.position += new Vector3 (-6f, 0f, 0f);
			targets [17].transform.position += new Vector3 (0f, -110f, 0f);
			return targets;
		}

		static GameObject Child (Component c, string name)
		{
			return c.transform.Find (name).gameObject;
		}

		// The ending fade (_nam 2): hidden, with its loading text, until the café reaches its goal level.
		static FadeIN EndingFade (GameObject canvas)
		{
			FadeIN fade = Scenes.Fade ("EndingFade", canvas, 2, null);
			Set (fade, "_load", Text ("Loading", fade.gameObject, "読み込み中…").gameObject);
			fade.gameObject.SetActive (false);
			return fade;
		}

		// A counter slot (MenuRyouri._prefab): the dish, its count, and the cooking hourglass.
		static GameObject CounterSlot (GameObject strip, MenuRyouri menuRyouri, GameObject drop)
		{
			GameObject slot = Obj ("Slot", strip);
			Text ("Nokori", slot);
			Obj ("HaikeiCnt", slot);
			Add<Ryouri_Draggable> (Image ("Ryouri_On", slot).gameObject, "_menuRyouri", menuRyouri, "_dropRyouri", drop);
			Image ("Ryouri_Off", slot);
			Image ("Sunadokei", slot, "sunadokei");
			Obj ("Desk_Drink", slot);
			Obj ("Desk_Food", slot);
			return slot;
		}

		// The café main prefab (tag "CafeMainManager"), instantiated each time the café tab opens.
		static GameObject CafeMain (Serect_Ryouri serect)
		{
			GameObject main = Engine.Prefab ("CafeMainManager");
			main.tag = "CafeMainManager";
			CharPutManager put = Add<CharPutManager> (main);
			Add<Raycast2DObject> (main);
			float[,] at = {
				{ -8f, 0f }, { -10f, 0f }, { -4f, -2f }, { -1f, -2f }, { 2f, -2f }, { 5f, -2f }, { 0f, 3f },
				{ -6f, 2f }, { -4f, 2f }, { 0f, 2f }, { 2f, 2f }, { 6f, 2f }, { 8f, 2f },
				{ -7f, 2f }, { -3f, 2f }, { -1f, 2f }, { 3f, 2f }, { 5f, 2f }, { 9f, 2f }, { 10f, 0f }
			};
			GameObject targets = Obj ("Target", main);
			Transform[] target = new Transform[20];
			for (int i = 0; i < target.Length; i++) {
				target [i] = Obj ("Target" + i, targets, at [i, 0], at [i, 1]).transform;
				Add<SpriteRenderer> (target [i].gameObject).sprite = Sprite ("target");
				Add<SpriteVisible> (target [i].gameObject);
			}

			// The room: floor, walls, chairs and desks for the four seats, the doors.
			GameObject room = Obj ("Interia", main);
			SpriteRenderer[] chairs = new SpriteRenderer[4], desks = new SpriteRenderer[4];
			for (int i = 0; i < 4; i++) {
				chairs [i] = Add<SpriteRenderer> (Obj ("Chair" + i, room, at [i + 2, 0], at [i + 2, 1] - 0.5f));
				desks [i] = Add<SpriteRenderer> (Obj ("Desk" + i, room, at [i + 2, 0] + 0.8f, at [i + 2, 1]));
				Add<SpriteKasanariLoad> (chairs [i].gameObject);
				Add<SpriteKasanariLoad> (desks [i].gameObject);
			}
			GameObject door = Obj ("Door", room, -8f, 0f);
			door.tag = "Door";
			Wire (Add<Interia_Door> (door), "_door", Add<Image> (door));
			GameObject nekoDoor = Obj ("NekoDoor", room, 10f, 0f);
			nekoDoor.tag = "NekoDoor";
			Wire (Add<Interia_Door_Neko> (nekoDoor), "_door", Add<Image> (nekoDoor));
			Wire (Add<InteriaManager> (room), "_chair", chairs, "_desk", desks, "_door", door.GetComponent<Image> (), "_neko_door", nekoDoor.GetComponent<Image> ());

			// What the customers order, the speech bubbles, and the dishes on the tables.
			GameObject tyumon = Obj ("MenuTyumonMangaer", main);
			Transform[] zaXY = new Transform[4];
			GameObject[] huki = new GameObject[4];
			Text[] hukiText = new Text[4];
			for (int i = 0; i < 4; i++) {
				zaXY [i] = Obj ("Za" + i, tyumon, at [i + 2, 0], at [i + 2, 1] + 2f).transform;
				huki [i] = Image ("Hukidashi" + i, tyumon, "hukidashi", at [i + 2, 0], at [i + 2, 1] + 2.5f).gameObject;
				hukiText [i] = Text ("Text", huki [i]);
			}
			Wire (Add<MenuTyumonMangaer> (tyumon), "_zaXY", zaXY, "_menyuTumonPre", OrderBubble ());
			Wire (Add<HukidashiMangaer> (tyumon), "_hukiObj", huki, "_hukiText", hukiText);
			RyouriGloop gloop = Add<RyouriGloop> (Obj ("RyouriGloop", main));
			for (int i = 0; i < 4; i++) {
				SpriteRenderer[] plates = new SpriteRenderer[3];
				for (int k = 0; k < 3; k++) plates [k] = Add<SpriteRenderer> (Obj ("Tukue" + i + "_" + k, gloop.gameObject, at [i + 2, 0] + 0.5f * k, at [i + 2, 1] + 0.3f));
				Set (gloop, "_tukue" + i, plates);
			}

			// A dish dragged from the counter is dropped on a seat.
			for (int i = 0; i < 4; i++) {
				GameObject seki = Image ("Seki" + i, main, "seki", at [i + 2, 0], at [i + 2, 1]).gameObject;
				Add<ImageVisible> (seki);
				Add<Ryouri_Droppable> (seki, "_seki_nam", i, "_charPutManager", put);
			}

			// The bars over a tapped cat (tag "CatLevelMangaer"), Suzune, the open/close sign.
			GameObject level = Obj ("CatLevelMangaer", main);
			level.tag = "CatLevelMangaer";
			Wire (Add<CatLevelMangaer> (level), "_catLevelCanvas", CatLevelCanvas (level, 3f), "_hai_cnt", 4);
			GameObject suzune = Obj ("Suzune", main, 0f, 3f);
			Add<SpriteRenderer> (suzune).sprite = Sprite ("suzune");
			GameObject[] spots = new GameObject[6];
			for (int i = 0; i < 6; i++) spots [i] = Obj ("SuzuneTarget" + i, main, i < 4 ? at [13 + i, 0] : i == 4 ? -2f : 4f, i < 4 ? at [13 + i, 1] + 1f : 3f);
			Animator suzuneAnimator = Add<Animator> (suzune);
			suzuneAnimator.behaviours.Add (new AttackKickStateMachine ());
			Wire (Add<Suzune> (suzune), "_animator", suzuneAnimator, "_target", spots);
			GameObject tyou = Obj ("Tyou", main, -6f, 4f);
			Add<SpriteRenderer> (tyou).sprite = Sprite ("tyou");
			Add<iTweenPash> (tyou, "path", new [] { Obj ("TyouPath0", main, 0f, 5f).transform, Obj ("TyouPath1", main, 6f, 4f).transform, Obj ("TyouPath2", main, -6f, 4f).transform },
				"speed", 12f, "iTween_Loop", iTweenBasic.loopType.loop, "iTween_Easetype", iTweenBasic.easetypeType.linear, "itween_move", true);
			GameObject ui = Obj ("CafeUI", main);
			Wire (Add<CafeUIManger> (ui), "_btn_Close", Image ("BtnClose", ui, "cafe_closed", 7f, 4f).gameObject);

			GameObject kyakuGloop = Obj ("Kyaku", main);
			GameObject catGloop = Obj ("Neko", main);
			GameObject[] kyaku = new GameObject[4];
			for (int i = 0; i < kyaku.Length; i++) kyaku [i] = Customer (i);
			GameObject[] cats = new GameObject[DateManager.Neko_Cnt];
			for (int i = 0; i < cats.Length; i++) cats [i] = CatPrefab (i);
			Wire (put, "_kyakuGloop", kyakuGloop, "_kyakuPre", kyaku, "_catGloop", catGloop, "_catPre", cats, "_target", target, "_serect_Ryouri", serect);
			return main;
		}

		// The order bubble: one dish image per ordered dish, and the patience bar ("Bar").
		static GameObject OrderBubble ()
		{
			GameObject bubble = Engine.Prefab ("MenuTyumon");
			Add<MenuTyumon> (bubble, "_ryouri_Sprite_Pre", Image ("RyouriImage", bubble).gameObject, "_hukidashi", Obj ("Hukidashi", bubble).transform);
			GameObject bar = Obj ("Bar", bubble, 0f, -0.6f);
			Wire (Add<Bar> (bar), "_gauge", Image ("Gauge", bar, "gauge"));
			Add<Bar_Tyumon_Get> (bar);
			return bubble;
		}

		// The stamina and level bars over a tapped cat, shown for visibleMax seconds (999: always).
		internal static GameObject CatLevelCanvas (GameObject parent, float visibleMax)
		{
			GameObject canvas = Obj ("CatLevelCanvas", parent, 0f, 0f, false);
			Add<CatLevelCanvas> (canvas, "_bar_Tai", GaugeBar ("Bar_Tai", canvas, "gauge_tai", 0f, 1.2f), "_bar_Level", GaugeBar ("Bar_Level", canvas, "gauge_level", 0f, 1.5f),
				"_lv_text", Text ("Lv", canvas), "_visible_Max", visibleMax, "plusY", 1.5f);
			return canvas;
		}

		// A bar (BarMove) with its gauge.
		internal static BarMove GaugeBar (string name, GameObject parent, string gauge, float x, float y)
		{
			GameObject bar = Obj (name, parent, x, y);
			return Wire (Add<BarMove> (bar), "_gauge", Image ("Gauge", bar, gauge));
		}

		// A customer: the sprite, the reactions, and the coins it drops (by the DateManager.Kingaku tiers).
		static GameObject Customer (int n)
		{
			GameObject kyaku = Engine.Prefab ("Kyaku" + n);
			Add<SpriteRenderer> (kyaku).sprite = Sprite ("kyaku_" + n);
			Add<Animator> (kyaku);
			Add<BoxCollider2D> (kyaku);
			Add<SpriteKasanariUpdate> (kyaku);
			Add<IsRendered> (kyaku);
			Add<Kyaku> (kyaku, "_yorokobi", Obj ("Yorokobi", kyaku, 0f, 1f), "_ikari", Obj ("Ikari", kyaku, 0f, 1f));
			GameObject[] points = new GameObject[5], money = new GameObject[5];
			for (int i = 0; i < 5; i++) {
				points [i] = Coin ("CafeP" + (i + 1), typeof(Cafe_ObjBounce));
				money [i] = Coin ("Money" + i, typeof(Money_ObjBounce));
			}
			Set (kyaku.GetComponent<Kyaku> (), "_cafeP", points);
			Set (kyaku.GetComponent<Kyaku> (), "_money", money);
			return kyaku;
		}

		static GameObject Coin (string name, System.Type type)
		{
			GameObject coin = Engine.Prefab (name);
			Add<SpriteRenderer> (coin).sprite = Sprite (name.ToLower ());
			Add<BoxCollider2D> (coin);
			coin.AddComponent (type);
			Add<JidouKaisyu> (coin);
			return coin;
		}

		// A cat: the same prefab serves the café (Cat) and the cat room (CatRoom), each removes the other.
		internal static GameObject CatPrefab (int n)
		{
			GameObject cat = Engine.Prefab ("Cat" + n);
			Add<SpriteRenderer> (cat).sprite = Sprite ("cat_" + n);
			Add<Animator> (cat);
			Add<BoxCollider2D> (cat);
			Add<SpriteLayer> (cat);
			Add<Cat> (cat);
			Add<CatRoom> (cat);
			return cat;
		}

		// The message box MasegeAlertViewController.Show makes ("Prefabs/MasegeAlert View").
		static GameObject MessageBox ()
		{
			GameObject box = Engine.Prefab ("MasegeAlert View");
			Add<Canvas> (box);
			Text message = Text ("Message", box);
			GameObject buttons = Obj ("Buttons", box);
			GameObject cancel = Obj ("Cancel", buttons, -1f, -1f);
			GameObject ok = Obj ("OK", buttons, 1f, -1f);
			Add<MasegeAlertViewController> (box, "messageLabel", message, "cancelButton", Add<Button> (cancel), "cancelButtonLabel", Text ("Text", cancel),
				"okButton", Add<Button> (ok), "okButtonLabel", Text ("Text", ok));
			return box;
		}
	}
}
