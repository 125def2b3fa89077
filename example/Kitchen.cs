using UnityEngine;
using UnityEngine.UI;
using static Host.Build;

namespace Host
{
	// The kitchen tab: the cooking main (an inactive template in the scene, tag "CookMainManager")
	// with its eight appliances, the dish list and the ad button, and the prefabs it makes.
	public static class Kitchen
	{
		public static GameObject CookMain (GameObject cook, GameObject tab, GameObject score)
		{
			Engine.Assets ["Prefabs/TapRyouri"] = TapRyouri ();
			Engine.Assets ["Prefabs/RyouriAlert View"] = RyouriAlert ();
			GameObject main = Obj ("CookMainManager", cook, 0f, 0f, false);
			main.tag = "CookMainManager";
			CookingTime cooking = Add<CookingTime> (main);

			// The appliances, where their dishes land, and where collected dishes fly.
			GameObject kitchen = Obj ("CookMangaer", Obj ("CookCamera", main));
			Obj ("RyouriPut", kitchen);
			Obj ("RyouriMoveEnd", kitchen, 0f, 6f);
			GameObject kigu = Obj ("Kigu", kitchen);
			GameObject[] ryoXY = new GameObject[8];
			GameObject barAll = Obj ("BarAll", Obj ("MainMenu", Obj ("CookCanvas", main)));
			for (int i = 0; i < 8; i++) {
				float x = -7f + 2f * i;
				GameObject k = Obj ("Kigu" + i, kigu, x, 0f);
				Add<SpriteRenderer> (k).sprite = Sprite ("kigu_all_" + i);
				Add<Animator> (k);
				Add<iTweenPoyon> (k);
				ryoXY [i] = Obj ("RyouriXY" + i, kitchen, x, -1.5f);
				GameObject bar = Obj ("Bar" + i, barAll, x, 1.5f);
				Wire (Add<Bar> (bar), "_gauge", Image ("Gauge", bar, "gauge"));
				Image ("Ryouri", bar);
				Add<Bar_TimePut> (bar, "_nam", i, "_text_time", Text ("Time", bar));
			}
			GameObject menu = barAll.transform.parent.gameObject;

			// The cooking screen: the appliance buttons and the dish list.
			GameObject tyouri = Obj ("TyouriCanvas", main);
			GameObject buttons = Obj ("BtnKiguManager", tyouri);
			GameObject[] stars = new GameObject[8];
			for (int i = 0; i < 8; i++) {
				GameObject b = Image ("BtnKigu" + i, buttons, "btn_kigu", -7f + 2f * i, 3f).gameObject;
				Image ("stop", b, "stop");
				Image ("kigu", b, "kigu_all_" + i);
				Image ("look", b, "look");
				stars [i] = Obj ("Star" + i, b);
				for (int s = 1; s <= 5; s++) Image ("S" + s, stars [i], "star_on");
			}
			BtnKiguManager kiguManager = Add<BtnKiguManager> (buttons);
			GameObject list = List ("RyouriList", tyouri);
			RyouriItemTableViewController controller = Add<RyouriItemTableViewController> (list, "cellBase", RyouriCell (list));
			CookMainManagaer cookMain = Add<CookMainManagaer> (main);
			Conpleet conpleet = Wire (Add<Conpleet> (Obj ("Conpleet", menu)), "star_On", Sprite ("star_on"), "star_Harf", Sprite ("star_harf"), "star_Off", Sprite ("star_off"));

			// After café level 6 the ad button walks on between three points.
			GameObject[] walk = { Obj ("BtnCookOut", menu, 12f, -3f), Obj ("BtnCookSide", menu, 9f, -3f), Obj ("BtnCookIn", menu, 6f, -3f) };
			BtnCook btnCook = Add<BtnCook> (Image ("BtnCook", menu, "btn_cook_koukoku", 12f, -3f).gameObject, "_target", walk);
			BtnSunadokei sunadokei = Add<BtnSunadokei> (Image ("BtnSunadokei", menu, "sunadokei", -8f, 4f).gameObject);
			// 調理する (CookMainManagaer.Btn_Cook_Start) and 開発する (CookManager.Btn_Kaihatu_Open).
			Image ("BtnCookStart", menu, "btn_cook_start", -3f, -4f);
			Image ("BtnKaihatuOpen", menu, "btn_kaihatu_open", 1f, -4f);

			Wire (cooking, "ryoXY", ryoXY);
			Wire (kiguManager, "_tyouriCanvasObj", tyouri, "_starAll", stars, "btn_kigu_on", Sprite ("btn_kigu_on"), "btn_kigu_off", Sprite ("btn_kigu_off"), "btn_kigu_aka", Sprite ("btn_kigu_aka"));
			Wire (controller);
			Wire (cookMain, "_menuCanvas", tab, "_scoreCanvas", score, "tyouriCanvasObj", tyouri);
			Wire (Add<BtnCookKoukoku> (Obj ("BtnCookKoukoku", menu)), "_btnCook", btnCook);
			Wire (sunadokei);
			return main;
		}

		// One row of the dish list: the dish, its numbers, five stars and the "not developed" cover.
		static GameObject RyouriCell (GameObject list)
		{
			GameObject cell = Obj ("RyouriCell", list);
			RyouriItemTableViewCell view = Add<RyouriItemTableViewCell> (cell);
			Wire (view, "star_On", Sprite ("star_on"), "star_Off", Sprite ("star_off"), "ryouri_Off", Sprite ("ryouri_off"));
			return cell;
		}

		// A finished dish: it pops out of the appliance and is collected when the pointer passes over it.
		static GameObject TapRyouri ()
		{
			GameObject dish = Engine.Prefab ("TapRyouri");
			Add<SpriteRenderer> (dish);
			Add<BoxCollider2D> (dish);
			Add<TapRyouri> (dish);
			return dish;
		}

		// "Cook this dish?": the dish, its ingredients, OK and cancel.
		static GameObject RyouriAlert ()
		{
			GameObject alert = Engine.Prefab ("RyouriAlert View");
			Add<Canvas> (alert);
			GameObject[] sozai = new GameObject[4];
			Image[] syokuzai = new Image[4];
			for (int i = 0; i < 4; i++) {
				sozai [i] = Obj ("Sozai" + i, alert, -1.5f + i, -1f);
				syokuzai [i] = Image ("Syokuzai", sozai [i], "syokuzai");
			}
			GameObject bar = Obj ("Buttons", alert);
			Add<RyouriAlertViewController> (alert, "ryouriLabel", Text ("Name", alert), "ryouriSprite", Image ("Ryouri", alert, "ryouri"),
				"syokuzai0", syokuzai [0], "syokuzai1", syokuzai [1], "syokuzai2", syokuzai [2], "syokuzai3", syokuzai [3], "sozai_ogj", sozai,
				"cancelButton", Add<Button> (Obj ("Cancel", bar, -1f, -2f)), "okButton", Add<Button> (Obj ("OK", bar, 1f, -2f)));
			return alert;
		}
	}
}
