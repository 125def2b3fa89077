using UnityEngine;
using Xunit;

public class MapTests
{
	// The café save of CafeTests, opened on the map tab.
	static void OpenMap ()
	{
		CafeTests.OpenCafe ();
		Play.Find<MenuManager> ().Btn_Menu (3);
		Play.Wait (1.5f);
	}

	// The timer's saved start goes 31 minutes back; the map, opened again, loads it and the cat comes.
	static void TimerEnds ()
	{
		DateManager.Neko_Map_Time = System.DateTime.Now.AddMinutes (-31).Ticks.ToString ();
		Play.Find<MenuManager> ().Btn_Menu (1);
		Play.Wait (1.5f);
		Play.Find<MenuManager> ().Btn_Menu (3);
		Play.Wait (1.5f);
	}

	// Taps the dialogue window until done.
	static void Talk (System.Func<bool> done)
	{
		for (int i = 0; i < 40 && !done (); i++) {
			Play.Wait (0.3f);
			Play.Find<TextController> ().Btn_Put ();
		}
		Assert.True (done ());
	}

	// Enters a shop from the map and waits out the greeting; the list is then shown.
	static void Enter<T> (System.Action button) where T : Object
	{
		button ();
		Talk (() => Play.Find<T> () != null);
	}

	// Presses the n-th cell of the shop list, then OK in the message box; gives the box's text.
	static string Buy<C> (System.Action<C> press, int n) where C : Object
	{
		press (Object.FindObjectsOfType (typeof(C)) [n] as C);
		MasegeAlertViewController box = Play.Find<MasegeAlertViewController> ();
		string text = GameObject.Find ("Message").GetComponent<UnityEngine.UI.Text> ().text;
		box.OnPressOKButton ();
		Play.Wait (0.1f);
		return text;
	}

	[Fact]
	public void TheThreeShopsSellABookASeatSetAStandAndAnApplianceAndRefuseWhenTheMoneyIsShort ()
	{
		OpenMap ();
		// Café level 17 makes every locked appliance buyable; the shop sells them before the staff room opens.
		DateManager.CafeLevel = 17;
		DateManager.MyHelp [15] = DateManager.MyHelp [17] = 0;
		Play.Find<HelpChkMangaer> ().Syoki_Set (0);
		Assert.Equal (new [] { 1, 0, 0, 0, 0, 0, 0, 0 }, DateManager.Kigu_Level);
		Assert.Equal (new [] { 0, -1, -1, -1, -1, -1, -1, -1 }, DateManager.Kigu_Jyoutai);
		DateManager.Recipe_Book [1] = 0;
		DateManager.MoneyPoint = 800 + 1000 + 1500 + 1500;
		MapMainManager map = Play.Find<MapMainManager> ();

		Enter<Shop1_ItemTableViewController> (map.Btn_Book_In);
		Buy<Shop1_ItemTableViewCell> (Play.Find<Shop1_ItemTableViewController> ().OnPressCell, 0);
		Assert.Equal (1, DateManager.Recipe_Book [1]);
		Assert.Equal (4000, DateManager.MoneyPoint);
		map.Btn_Book_Out ();
		Talk (() => GameObject.Find ("TabBar") != null);

		// The seat set opens seat 1 and puts the next set on sale; the food stand is the third row.
		Enter<Shop2_ItemTableViewController> (map.Btn_Interior_In);
		Buy<Shop2_ItemTableViewCell> (Play.Find<Shop2_ItemTableViewController> ().OnPressCell, 0);
		Assert.Equal (new [] { 1, 0, -1 }, DateManager.Interior_deskSet);
		Assert.Equal (1, DateManager.New_Interior_deskSet [1]);
		Assert.Equal (new [] { 0, 0, -1 }, new [] { DateManager.My_Chair [1], DateManager.My_Desk [1], CafeTimeManger.K_Seki [1] });
		Buy<Shop2_ItemTableViewCell> (Play.Find<Shop2_ItemTableViewController> ().OnPressCell, 2);
		Assert.Equal (2, DateManager.Desk_Food_Max);
		Assert.Equal (1, DateManager.New_Desk_Food [2]);
		Assert.Equal (1500, DateManager.MoneyPoint);
		map.Btn_Interior_Out ();
		Talk (() => GameObject.Find ("TabBar") != null);

		// The frying pan (row 4) unlocks its recipe book; then the oven costs more than is left.
		Enter<Shop3_ItemTableViewController> (map.Btn_Kigu_In);
		Buy<Shop3_ItemTableViewCell> (Play.Find<Shop3_ItemTableViewController> ().OnPressCell, 4);
		Assert.Equal (1, DateManager.Kigu_Level [5]);
		Assert.Equal (0, DateManager.Kigu_Jyoutai [5]);
		Assert.Equal (0, DateManager.Recipe_Book [4]);
		Assert.Equal (0, DateManager.MoneyPoint);
		string refused = Buy<Shop3_ItemTableViewCell> (Play.Find<Shop3_ItemTableViewController> ().OnPressCell, 0);
		Assert.EndsWith (Language1.Gengo (46), refused);
		Assert.Equal (0, DateManager.Kigu_Level [1]);
		Assert.Equal (0, DateManager.MoneyPoint);
	}

	[Fact]
	public void TheMapCatComesWhenItsTimerEndsGoesHomeAndTheNextTimerStartsUntilTheLastCat ()
	{
		OpenMap ();
		Assert.Equal (1, DateManager.Neko_Map_Date [0]);
		TimerEnds ();
		Assert.Equal (2, DateManager.Neko_Map_Date [0]);

		Play.Find<MapMainManager> ().Btn_Cat_In ();
		Talk (() => GameObject.Find ("BtnGet") != null);
		Play.Find<CatGetMangaer> ().Btn_Get ();
		Assert.Equal (1, DateManager.Neko_Map_Cnt);
		Assert.Equal (1, DateManager.Neko_Level [DateManager.Neko_Map_Put [1]]);
		Assert.Equal (1, DateManager.New_Cat);
		Talk (() => Play.Find<CatGetMangaer> () == null);
		Play.Wait (0.1f);
		Assert.Equal (1, DateManager.Neko_Map_Date [0]);
		Assert.InRange (MapTimeMangaer.Time_keika, 1790, 1800);

		// The last cat of Neko_Map_Put: no timer after it.
		DateManager.Neko_Map_Cnt = 8;
		TimerEnds ();
		Play.Find<MapMainManager> ().Btn_Cat_In ();
		Talk (() => GameObject.Find ("BtnGet") != null);
		Play.Find<CatGetMangaer> ().Btn_Get ();
		Talk (() => Play.Find<CatGetMangaer> () == null);
		Play.Wait (0.1f);
		Assert.Equal (9, DateManager.Neko_Map_Cnt);
		Assert.Equal (0, DateManager.Neko_Map_Date [0]);
	}
}
