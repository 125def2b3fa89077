/*
 * Holds the per-row data for the ingredient list and draws one row from it. The selection mark,
 * name, description and image are all keyed by the ingredient number.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZairyouItemData
{
	public int zairyouNam;	// システム的にint
	public int jyoutai;		// 指定した値と比較
}

public class ZairyouItemTableViewCell : TableViewCell<ZairyouItemData>
{
	[SerializeField] private UnityEngine.UI.Image zairyouImage;
	[SerializeField] private UnityEngine.UI.Image _serectImage;

	// 名前
	[SerializeField]private Text _text_name;
	// 説明
	[SerializeField]private Text _text_setumei;

	/// <summary>
	/// The mark state comes from the static ZairyouSerect.Zairyou_Chk, so a redraw is needed after
	/// a selection changes; ingredient 5, for example, loads ZairyouSprite_5.
	/// </summary>
	public override void UpdateContent(ZairyouItemData itemData)
	{
		// マークが付いているか否か
		_serectImage.enabled = ZairyouSerect.Zairyou_Chk[itemData.zairyouNam];


		_text_name.text = DateLoad.Zairyou_Name (itemData.zairyouNam);
		_text_setumei.text = DateLoad.Zairyou_Setumei_Name (itemData.zairyouNam);

		string name = "ZairyouSprite_" + itemData.zairyouNam.ToString ();
		zairyouImage.sprite = MySpriteManager.Sprite_Zairyou.GetSpriteByName ("ZairyouSprite", name);
	}
}
