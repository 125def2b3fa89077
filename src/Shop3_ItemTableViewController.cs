/*
 * Builds the item list of the third shop and sells from it. Syokiset fills tableData in one of two
 * modes chosen by DateManager.MyHelp[17]: when it is 1, every item below level 5 is offered as an
 * upgrade; otherwise only items at level 0 are offered for purchase. OnPressCell confirms a
 * purchase against MoneyPoint, applies it to the DateManager tables and calls Syokiset again, so
 * bought or maxed items drop out of the list.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

[RequireComponent(typeof(ScrollRect))]
public class Shop3_ItemTableViewController : TableViewController<Shop3_ItemData>
{
	[SerializeField]
	ScoreManager _scoreManager;
	[SerializeField]
	GameObject _SoldOut;
	[SerializeField]
	private CharManager _charManager;
	
	public void Syokiset()
	{
		List<int> kigulvL = new List<int>();
		if (DateManager.MyHelp[17] == 1) {
			for (int i = 0; i < DateManager.Kigu_Level.Length; i++) {
				if (DateManager.Kigu_Level [i] < 5) {
					kigulvL.Add (i);
				}
			}
			tableData = new List<Shop3_ItemData> ();
			for (int i = 0; i < kigulvL.Count; i++) {
				Shop3_ItemData d = new Shop3_ItemData ();
				int nam = kigulvL[i];
				d.nam = nam;
				d.name = DateLoad.Kigu_Name(nam);
				// In upgrade mode an item at level 2 shows "LV2→LV3" and costs Kigu_Nedan[2, nam],
				// because the price row is the current level.
				int setLv = DateManager.Kigu_Level[nam] + 1;
				string setumei = "<color=#ff0000>LV" + DateManager.Kigu_Level[nam] + "→LV" + setLv +
					"</color>\n" + Language1.Gengo(83);
				d.setumei = setumei;
				d.nedan = DateLoad.Kigu_Nedan[DateManager.Kigu_Level[nam],nam];
				//New表示
				if (DateManager.New_Kigu[nam] == 0) {
					d.new_chk = false;
				} else {
					d.new_chk = true;
				}
				tableData.Add(d);
			}
		} else {
			// In purchase mode the price always comes from row 0, and new_chk keeps its default.
			for (int i = 0; i < DateManager.Kigu_Level.Length; i++) {
				if (DateManager.Kigu_Level [i] == 0) {
					kigulvL.Add (i);
				}
			}
			tableData = new List<Shop3_ItemData> ();
			for (int i = 0; i < kigulvL.Count; i++) {
				Shop3_ItemData d = new Shop3_ItemData ();
				int nam = kigulvL[i];
				d.nam = nam;
				d.name = DateLoad.Kigu_Name(nam);
				d.setumei = DateLoad.Kigu_Setumei(nam);
				d.nedan = DateLoad.Kigu_Nedan [0, nam];
				tableData.Add(d);
			}
		}
		// The sold-out marker appears when no item qualifies in the active mode.
		if (kigulvL.Count == 0) {
			_SoldOut.SetActive (true);
		} else {
			_SoldOut.SetActive (false);
		}
		UpdateContents ();
	}

	protected override float CellHeightAtIndex(int index)
	{
		// Every row has the same fixed height.
		return 170f;
	}
	
	protected override void Awake()
	{
		base.Awake();

	}
	
	protected override void Start()
	{
		base.Start();
		Syokiset ();
	}

	public void OnPressCell(Shop3_ItemTableViewCell cell)
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
		Shop3_ItemData itemData = tableData[cell.DataIndex];
		string str_nedan = MyFunction.Comma (itemData.nedan);
		string masege = itemData.name + "[" + str_nedan + Language1.Gengo(17) + "]\n";
		if (DateManager.MoneyPoint >= itemData.nedan) {

			masege += Language1.Gengo(45);
			
			MasegeAlertViewController.Show (masege,
			                                new AlertViewOptions ()
			                                {
				cancelButtonTitle = Language1.Gengo(8),
				cancelButtonDelegate = () => {
					SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
				},
				okButtonTitle = Language1.Gengo(9),
				okButtonDelegate = () => {
					SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
					DateManager.MoneyPoint -= itemData.nedan;
					// The mode is read again at confirm time, to choose between raising the level
					// by one and setting it to 1.
					if (DateManager.MyHelp[17] == 1) {
						DateManager.Kigu_Level[itemData.nam]++;
					} else {
						DateManager.Kigu_Level[itemData.nam] = 1;
						DateManager.Kigu_Jyoutai[itemData.nam] = 0;
						// A first purchase also unlocks a recipe book entry, marked new: item 3
						// unlocks entry 1, 7 unlocks 2, 5 unlocks 4, 2 unlocks 6, 1 unlocks 8 and
						// 4 unlocks 9.
						switch (itemData.nam) {
							case 3:
								DateManager.Recipe_Book[1] = 0;
								DateManager.New_Recipe_Book[1] = 1;

								break;
							case 7:
								DateManager.Recipe_Book[2] = 0;
								DateManager.New_Recipe_Book[2] = 1;
								
								break;
							case 5:
								DateManager.Recipe_Book[4] = 0;
								DateManager.New_Recipe_Book[4] = 1;
								// Setting item 6 to level 0 puts it in the purchase list, which
								// shows level-0 items, on the Syokiset call below.
								DateManager.Kigu_Level[6] = 0;
								DateManager.New_Kigu[6] = 1;
								
								break;
							case 2:
								DateManager.Recipe_Book[6] = 0;
								DateManager.New_Recipe_Book[6] = 1;
								
								break;
							case 1:
								DateManager.Recipe_Book[8] = 0;
								DateManager.New_Recipe_Book[8] = 1;
								
								break; 
							case 4:
								DateManager.Recipe_Book[9] = 0;
								DateManager.New_Recipe_Book[9] = 1;
								
								break;
							default:
								break;
						}
					}
					SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE21");
					_scoreManager.Gen_Date();
					Syokiset ();
				},
			});
		} else {
			masege += Language1.Gengo(46);
			MasegeAlertViewController.Show (masege,
			                                new AlertViewOptions ()
			                                {
				okButtonTitle = Language1.Gengo(9),
				okButtonDelegate = () => {
					SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
				}
			});
		}
	}
	public void Cell_Refresh()
	{
		UpdateContents ();
	}
}
