using UnityEngine;
using UnityEngine.UI;
using static Host.Build;

namespace Host
{
	// The map tab: the map (an inactive template in the scene that MapMangaer clones) with the
	// three shop buttons and their NEW badges, the visiting cat, the three shops and the cat screen.
	public static class Map
	{
		public static GameObject MapMain (GameObject map, GameObject tab)
		{
			Wire (map.GetComponent<MapTimeMangaer> ());
			GameObject main = Obj ("MapMainManager", map, 0f, 0f, false);
			MapMainManager mapMain = Add<MapMainManager> (main);

			// The town: a button per shop with its badge, the visiting cat and its countdown.
			GameObject canvas = Obj ("MapCanvas", main);
			Image ("Haikei", canvas, "map_bg");
			string[] shops = { "BtnBook", "BtnInterior", "BtnKigu" };
			int[] names = { 41, 42, 40 };
			GameObject[] news = new GameObject[3];
			for (int i = 0; i < 3; i++) {
				GameObject btn = Image (shops [i], canvas, "map_shop" + (i + 1), -6f + 6f * i, 2f).gameObject;
				Add<Word1> (Text ("Word_" + names [i], btn).gameObject);
				news [i] = Image ("New", btn, "new", 1f, 1f).gameObject;
			}
			GameObject catMap = Obj ("CatMap", canvas, 0f, -3f);
			GameObject cat = Image ("Cat", catMap, "cat_icon-01_0").gameObject;
			GameObject time = Obj ("Time", catMap);
			Wire (Add<CatMapMangaer> (catMap), "_catObj", cat, "_catImage", cat.GetComponent<Image> (), "_timeObj", time, "_timeText", Text ("Text", time));

			Shop1_Mangaer shop1 = Shop<Shop1_Mangaer, Shop1_ItemTableViewController, Shop1_ItemTableViewCell> (main, "Shop1", tab);
			Shop2_Mangaer shop2 = Shop<Shop2_Mangaer, Shop2_ItemTableViewController, Shop2_ItemTableViewCell> (main, "Shop2", tab);
			Shop3_Mangaer shop3 = Shop<Shop3_Mangaer, Shop3_ItemTableViewController, Shop3_ItemTableViewCell> (main, "Shop3", tab);

			// The cat screen: the visiting cat, its name, and the button that takes it home.
			GameObject catGet = Obj ("CatGet", main);
			Image ("Haikei", catGet, "cat_get_bg");
			Image catImage = Image ("Cat", catGet, "cat_icon-01_0", 0f, 1f);
			Wire (Add<CatGetMangaer> (catGet), "_catImage", catImage, "_catName", Text ("Name", catGet, "", 0f, -1f),
				"_btnGet", Image ("BtnGet", catGet, "btn_cat_get", 0f, -3f).gameObject);

			Wire (mapMain, "_catMapMangaer", catMap.GetComponent<CatMapMangaer> (), "_shop1_Mangaer", shop1, "_shop2_Mangaer", shop2, "_shop3_Mangaer", shop3,
				"_catGetMangaer", catGet.GetComponent<CatGetMangaer> (), "_mapCanvasObj", canvas, "_shop1_MangaerObj", shop1.gameObject,
				"_shop2_MangaerObj", shop2.gameObject, "_shop3_MangaerObj", shop3.gameObject, "_catGetMangaerObj", catGet, "_menuCanvas", tab, "_newObj", news);
			return main;
		}

		// A shop: its room (_shop), and over it the list, the sold-out sign and the way out (_shop_Menu).
		static M Shop<M, C, V> (GameObject main, string name, GameObject tab) where M : Component where C : Component where V : Component
		{
			GameObject shop = Obj (name, main);
			GameObject room = Image ("Shop", shop, name.ToLower () + "_bg").gameObject;
			GameObject menu = Obj ("ShopMenu", shop);
			GameObject list = List ("List", menu);
			GameObject cell = Obj ("Cell", list);
			Wire (Add<V> (cell), "new_obj", Image ("New", cell, "new", 1f, 0.5f).gameObject);
			Wire (Add<C> (list, "cellBase", cell), "_SoldOut", Add<Word1> (Text ("Word_47", menu).gameObject).gameObject);
			Add<Word1> (Text ("Word_43", Image ("BtnOut", menu, "btn_shop_out", 0f, -4f).gameObject).gameObject);
			return Wire (Add<M> (shop), "_shop", room, "_shop_Menu", menu, "_menuCanvas", tab);
		}
	}
}
