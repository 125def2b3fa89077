using UnityEngine;
using UnityEngine.UI;
using static Host.Build;

namespace Host
{
	// The cat room tab: the cat main (an inactive template in the scene, tag "CatMainMangaer") with
	// the spots of the four café seats and of the cats in the room, the cat card (Cat_Kakunin) with
	// its bars, the food list (Cat_Gohan) and the room's bars over the cats (tag
	// "CatLevelMangaer_catRoom"). Not named CatRoom, the game's script on the cats.
	public static class CatRoomTab
	{
		public static GameObject CatMain (GameObject room)
		{
			GameObject main = Obj ("CatMainMangaer", room, 0f, 0f, false);
			main.tag = "CatMainMangaer";
			CatMainMangaer catMain = Add<CatMainMangaer> (main);
			Add<Raycast2DObject> (main);
			GameObject[] cats = new GameObject[DateManager.Neko_Cnt];
			for (int i = 0; i < cats.Length; i++) cats [i] = GameScene.CatPrefab (i);

			// Targets 0 to 3 are the café seats, 4 on one spot per cat in the room with its food bowl.
			GameObject targets = Obj ("Target", main);
			GameObject ui = Obj ("CanvasUI", main);
			GameObject[] target = new GameObject[4 + cats.Length];
			Image[] bowls = new Image[cats.Length];
			for (int i = 0; i < 4; i++) target [i] = Obj ("Target" + i, targets, -6f + 4f * i, 3f);
			for (int i = 0; i < cats.Length; i++) {
				float x = -8f + 4f * (i % 5), y = i < 5 ? -0.5f : -3.5f;
				target [i + 4] = Obj ("Target" + (i + 4), targets, x, y);
				bowls [i] = Image ("Gohan" + i, ui, null, x + 1f, y - 0.5f);
			}
			GameObject level = Obj ("CatLevelMangaer", main);
			level.tag = "CatLevelMangaer_catRoom";
			Wire (Add<CatLevelMangaer> (level), "_catLevelCanvas", GameScene.CatLevelCanvas (level, 999f), "_hai_cnt", cats.Length);

			// The card: the enlarged cat, name, personality, level and stamina bars, the feeding
			// countdown, the feed and café buttons (Btn_Gohan, Btn_Cafe_InOut) and the close button (Btn_Exit).
			GameObject card = Obj ("CatKakunin", main);
			Cat_Kakunin kakunin = Add<Cat_Kakunin> (card);
			Image btnGohan = Image ("BtnGohan", card, "btn_on", -2f, -4f), btnCafe = Image ("BtnCafe", card, "btn_on", 2f, -4f);
			Image ("BtnExit", card, "btn_exit", 6f, 4f);

			// The food list: one button per food (Btn_Gohan(n)), the cat's icon, "LVn の猫に..." and the note.
			GameObject list = Obj ("CatGohan", main);
			Cat_Gohan gohan = Add<Cat_Gohan> (list);
			int n = DateLoad.Cat_Nedan.Length;
			Image[] foods = new Image[n];
			Text[] names = new Text[n], prices = new Text[n], notes = new Text[n];
			for (int i = 0; i < n; i++) {
				foods [i] = Image ("Gohan" + i, list, null, -6f + 3f * (i % 5), i < 5 ? 1f : -2f);
				names [i] = Text ("Name", foods [i].gameObject);
				prices [i] = Text ("Nedan", foods [i].gameObject);
				notes [i] = Text ("Setumei", foods [i].gameObject);
			}
			Image ("BtnExit", list, "btn_exit", 6f, 4f);

			Wire (catMain, "_target", target, "_catPre", cats, "_cat_GohanObj", list, "_cat_KakuninObj", card, "_canvasUI", ui, "_gohanImage", bowls);
			Wire (kakunin, "_target", Obj ("CatTarget", card, -5f, 1f), "_catPre", cats, "_name", Text ("Name", card, "", 2f, 3f),
				"_setumei", Text ("Setumei", card, "", 2f, 2f), "_gohanTime", Text ("GohanTime", card, "", 2f, -2.5f),
				"_bar_Tai", GameScene.GaugeBar ("Bar_Tai", card, "gauge_tai", 2f, -1f), "_bar_Level", GameScene.GaugeBar ("Bar_Level", card, "gauge_level", 2f, 0f),
				"_lv_text", Text ("Lv", card, "", -1f, 0f), "_btn_OnOff", new [] { Sprite ("btn_on"), Sprite ("btn_off") },
				"_btn_gohan", btnGohan, "_btn_cafe", btnCafe, "_gohan_text", Text ("Text", btnGohan.gameObject), "_cafe_text", Text ("Text", btnCafe.gameObject),
				"_cat_gohanObj", list, "_cat_gohan", gohan, "_canvasUI", ui);
			Wire (gohan, "_text2", Add<Word1> (Text ("Word_74", list, "", 0f, -4f).gameObject).gameObject, "_catGohan", foods, "_name", names,
				"_nedan", prices, "_setumei", notes, "_donoko", Text ("Donoko", list, "", 0f, 4f), "_catImage", Image ("CatImage", list, null, -6f, 4f));
			return main;
		}
	}
}
