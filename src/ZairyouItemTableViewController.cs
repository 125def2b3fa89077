/*
 * Builds the scrolling ingredient list from the obtained ingredients and forwards cell taps to
 * ZairyouSerect. Syokiset runs at Start and again from KaihatuMainManager after each development.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(ScrollRect))]
public class ZairyouItemTableViewController : TableViewController<ZairyouItemData>
{
	[SerializeField]
	private ZairyouSerect _zairyouSerect;


	// Use this for initialization
	public void Syokiset () {
		// Generate cell data
		tableData = new List<ZairyouItemData>();
		int zairyouMax = DateManager.Zairyou_Max;
		for (var i = 0; i < zairyouMax; i++) {
			int ryouGet = DateManager.Zairyou_Get [i];
			// Only ingredients with a Zairyou_Get value of 1 or more get a row, and each row's
			// data index maps back to its ingredient number.
			if (ryouGet >= 1) {
				
				ZairyouItemData itemData = new ZairyouItemData();
				itemData.zairyouNam = i;
				tableData.Add(itemData);
			}
		}
		// Reload cell contents
		UpdateContents();
	}

	// Implementation of abstract method
	protected override float CellHeightAtIndex(int index)
	{
		// 変化させるとちょっと面倒くさい
		return 110f;
	}

	protected override void Awake(){
		base.Awake ();
	}


	protected override void Start()
	{
		base.Start();
		Syokiset ();
	}

	// Called from EventTrigger on cells in Inspector
	public void OnPressCell(ZairyouItemTableViewCell cell)
	{
		ZairyouItemData itemData = tableData[cell.DataIndex];
		_zairyouSerect.Zairyou_Set(itemData.zairyouNam);

		AudioManager.Instance.PlaySE ("SE0");
	}

	// 再表示
	public void Cell_Refresh(){
		// Redraws the visible rows without rebuilding tableData, so selection marks update while
		// the row order stays the same.
		UpdateContents();
	}
}
