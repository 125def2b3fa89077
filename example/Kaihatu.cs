/*
 * Builds the recipe-development screen as a hierarchy of game objects under the given cook object,
 * attaching components and filling their named fields through the Build helpers. KaihatuMain
 * creates the manager first, then the tool wheel, plates, ingredient list, buttons and result
 * panels, and wires the manager last, once everything it refers to exists. Poyon and Particles are
 * small factories it reuses. RecipeBooks builds the memo, the book and the shelf from the bottom
 * up, so each manager receives the one beneath it, and it hands the shelf back through an out
 * parameter.
 */
using UnityEngine;
using UnityEngine.UI;
using static Host.Build;

namespace Host
{
	// Recipe development (CookManager's _kaihatuMainManagerPre, an inactive template in the scene):
	// the tool wheel, four plates, the ingredient list, the pot, the result panels and the recipe books.
	public static class Kaihatu
	{
		public static GameObject KaihatuMain (GameObject cook)
		{
			GameObject main = Obj ("KaihatuMainManager", cook, 0f, 0f, false);
			// Created before the plates because each Zairyou_Move takes this manager as a field.
			KaihatuMainManager manager = Add<KaihatuMainManager> (main);

			// The tool wheel: seven slots (the sixth is tool 7), locked ones show a lock.
			GameObject wheel = Obj ("Kigu_All", main, 0f, 1f);
			GameObject[] tools = new GameObject[7], locks = new GameObject[7];
			for (int i = 0; i < 7; i++) {
				// The last slot, i = 6, shows sprite kigu_all_7, so the wheel does not use
				// kigu_all_6.
				int tool = i == 6 ? 7 : i;
				// Slots sit on a circle of radius 3, 0.9 radians apart: i = 0 lands at (0, 3) and
				// i = 1 near (2.35, 1.86); seven steps cover 5.4 radians, less than a full turn.
				tools [i] = Image ("Kigu" + i, wheel, "kigu_all_" + tool, 3f * Mathf.Sin (i * 0.9f), 3f * Mathf.Cos (i * 0.9f)).gameObject;
				Add<Animator> (tools [i]);
				Add<KiguRotation> (tools [i]);
				locks [i] = Image ("Rook" + i, tools [i], "rook").gameObject;
			}
			iTweenPoyonPoyon left = Poyon (Image ("BtnLeft", main, "btn_left", -5f, 1f).gameObject);
			iTweenPoyonPoyon right = Poyon (Image ("BtnRight", main, "btn_right", 5f, 1f).gameObject);
			Add<Kigu_All> (wheel, "_kiguObj", tools, "_rookObj", locks, "_btn_left", left.gameObject, "_btn_right", right.gameObject);
			iTweenPoyonPoyon[] kiguPoyon = new iTweenPoyonPoyon[8];
			for (int i = 0; i < 8; i++) kiguPoyon [i] = Poyon (Obj ("KiguPoyon" + i, main, 0f, 1f), false);

			// Four plates: what is chosen, the frame on the chosen plate, the button that takes it off;
			// on develop the ingredients fly into the pot.
			GameObject plates = Obj ("Sara", main, 0f, -2f);
			GameObject pot = Obj ("Nabe", main, 0f, 1f);
			Image[] zairyou = new Image[4];
			GameObject[] waku = new GameObject[4], kesu = new GameObject[4], fly = new GameObject[4];
			Zairyou_Move[] move = new Zairyou_Move[4];
			for (int i = 0; i < 4; i++) {
				// The plates sit at x = -3, -1, 1, 3 along the row.
				GameObject plate = Image ("Sara" + i, plates, "sara", -3f + 2f * i, 0f).gameObject;
				fly [i] = Obj ("Zairyou", plate);
				zairyou [i] = Image ("Image", fly [i]);
				waku [i] = Image ("Waku", plate, "waku").gameObject;
				kesu [i] = Image ("BtnKesu", plate, "btn_kesu", 0.5f, 0.5f).gameObject;
				// All four movers share the same manager and the same pot object as their target.
				move [i] = Add<Zairyou_Move> (fly [i], "_kaihatuMainManager", manager, "_targetZairyou", pot);
			}
			// fly and move are passed together, so index i of one matches index i of the other.
			Zairyou_Osara osara = Add<Zairyou_Osara> (plates, "Zairyou", fly, "Zairyou_Move", move);

			// The ingredient list, in its own panel.
			GameObject panel = Obj ("ZairyouSerect", main);
			GameObject list = List ("ZairyouList", panel);
			GameObject cell = Obj ("ZairyouCell", list);
			Wire (Add<ZairyouItemTableViewCell> (cell));
			ZairyouItemTableViewController controller = Add<ZairyouItemTableViewController> (list, "cellBase", cell);
			ZairyouSerect serect = Add<ZairyouSerect> (panel, "_zairyou", zairyou, "_serecrtWaku", waku, "_btn_Kesu", kesu, "_zairyouItemTableViewController", controller);
			// Set afterwards because serect and controller each hold the other, and serect could
			// only be made once controller existed.
			Set (controller, "_zairyouSerect", serect);
			Image ("BtnZairyouExit", panel, "btn_exit", 6f, 4f);

			iTweenPoyonPoyon kaihatu = Poyon (Image ("BtnKaihatu", main, "btn_kaihatu", 0f, -4f).gameObject, false);
			GameObject off = Image ("BtnKaihatuOff", main, "btn_kaihatu_off", 0f, -4f).gameObject;
			GameObject btnZairyou = Image ("BtnZairyou", main, "btn_zairyou", 4f, -4f).gameObject;
			GameObject gazou = Image ("BtnGazou", main, "btn_recipe_book", -4f, -4f).gameObject;
			Add<KaihatuCanvasManager> (main, "zairyouSerect", panel, "_zairyouSerectScprit", serect, "_zairyou_Osara", osara,
				"_btn_kaihatu_itween", kaihatu, "_btn_kaihatu_off", off, "_btn_Zairyou", btnZairyou, "_gazouBtn", gazou,
				"_btn_left_itween", left, "_btn_right_itween", right);

			// The results: a new or known dish, or a failure, with falling particles; the screen fades between.
			GameObject ok = Obj ("KaihatuOk", main);
			GameObject ng = Image ("KaihatuNg", main, "kaihatu_ng").gameObject;
			GameObject fade = Image ("Fade", main).gameObject;
			// Starts as fully transparent black, so the overlay does not hide the screen until its
			// alpha changes.
			fade.GetComponent<Image> ().color = new Color (0f, 0f, 0f, 0f);
			// Built before the manager's Wire call because both the returned memo view and the
			// shelf are passed to it.
			GameObject memo = RecipeBooks (main, out RecipeBookAllMangaer shelf);
			Wire (manager, "_zairyouSerect", serect, "_zairyouController", controller, "_kaihatu_Ok", ok, "_recipi_Name", Text ("Name", ok),
				"_ryouri_Img", Image ("Ryouri", ok), "_kaihatu_Ng", ng, "_btn_kaihatu_itween", kaihatu, "_kiguPoyon", kiguPoyon,
				"_btn_kaihatu_off", off, "_fadeScript", Add<FadeScript> (fade, "_obj", main, "_color", new [] { 0f, 0f, 0f }),
				"_particle_ok", Particles (ok, true), "_particle_ng", Particles (ng, false), "_btn_Zairyou", btnZairyou, "_gazouBtn", gazou,
				"_recipeBookAllMangaer", shelf, "_recipeMemo", memo, "_btn_left_itween", left, "_btn_right_itween", right,
				"ToumeiObj", Obj ("Toumei", main));
			return main;
		}

		// A button that swells and shrinks while it may be pressed.
		static iTweenPoyonPoyon Poyon (GameObject go, bool move = true)
		{
			// Shared settings for every pulsing button: grow to 1.2 scale at speed 0.5, ping-pong
			// loop, ease in-out quad. The move argument is forwarded as itween_move.
			return Add<iTweenPoyonPoyon> (go, "bigScale", 1.2f, "speed", 0.5f, "iTween_Loop", iTweenBasic.loopType.pingPong,
				"iTween_Easetype", iTweenBasic.easetypeType.easeInOutQuad, "itween_move", move);
		}

		// Particles rise and sway for a new dish, or fall and bounce for a failure; each looks random.
		static Particle_Fall_Up Particles (GameObject panel, bool up)
		{
			GameObject particle = Image ("Particle", panel, "particle", 0f, 0f, false).gameObject;
			Add<SpriteRandom> (particle, "_objSprite", new [] { Sprite ("particle_0"), Sprite ("particle_1"), Sprite ("particle_2") });
			// up chooses the motion: the OK panel passes true and gets YuraYuraUpDown, while the
			// NG panel passes false and gets Bounce with its ground at -4.
			if (up) Add<YuraYuraUpDown> (particle, "habaWidth", 0.5f, "habaHeight", 6f, "_speedX", 1f, "_speedY", 2f, "_up", true);
			else Add<Bounce> (particle, "ground", -4f, "cnt", 3);
			Add<Partcle_destroy> (particle);
			// The spawner sits 5 units above its panel and takes the particle object, with 20 and
			// 8 in its two numeric fields.
			return Add<Particle_Fall_Up> (Obj ("Particles", panel, 0f, 5f), "_obj", particle, "_syutugenSuu", 20, "_sayuuHaba", 8);
		}

		// The shelf of owned books, a book's pages of three recipes, and one recipe's memo.
		static GameObject RecipeBooks (GameObject main, out RecipeBookAllMangaer shelf)
		{
			GameObject memoRoot = Obj ("RecipeMemo", main);
			GameObject memoView = Obj ("Memo", memoRoot);
			RecipeMemoMangaer memo = Wire (Add<RecipeMemoMangaer> (memoRoot), "_memo", memoView, "_bookName", Text ("BookName", memoView),
				"_recipeNam", Text ("RecipeNam", memoView), "_hinto", Text ("Hinto", memoView));
			GameObject bookView = Obj ("RecipeBook", main);
			GameObject[] rows = new GameObject[3];
			RecipeBookSet[] sets = new RecipeBookSet[3];
			for (int i = 0; i < 3; i++) {
				// Three rows sit at y = 2, 0 and -2, and rows[i] and sets[i] describe the same
				// row.
				rows [i] = Obj ("Recipe" + i, bookView, 0f, 2f - 2f * i);
				sets [i] = Wire (Add<RecipeBookSet> (rows [i]), "_chk", Image ("Chk", rows [i], "chk").gameObject,
					"_tukurenai", Image ("Tukurenai", rows [i], "tukurenai").gameObject, "_memo", Image ("Memo", rows [i], "btn_memo").gameObject);
			}
			RecipeBookMangaer book = Wire (Add<RecipeBookMangaer> (bookView), "_recipeObj", rows, "_recipeBookSet", sets, "_recipeMemoMangaer", memo);
			GameObject shelfObj = Obj ("RecipeBookAll", main);
			// The shelf length comes from DateManager.Recipe_Book_Syoji_Max. books and covers are
			// index-aligned, and a maximum of zero yields empty arrays.
			GameObject[] books = new GameObject[DateManager.Recipe_Book_Syoji_Max];
			Image[] covers = new Image[books.Length];
			for (int i = 0; i < books.Length; i++) {
				books [i] = Obj ("Book" + i, shelfObj, -4f + 2f * i, 3f);
				covers [i] = Image ("Image", books [i]);
			}
			shelf = Add<RecipeBookAllMangaer> (shelfObj, "_book", books, "_bookImage", covers, "_recipeBook", bookView, "_recipeBookMangaer", book);
			// Returns the inner Memo view, not memoRoot, which carries RecipeMemoMangaer.
			return memoView;
		}
	}
}
