/*
 * Draws one Shop3 row: name, description, the price passed through MyFunction.Comma with a suffix
 * text, an icon chosen by item number, and the new badge.
 */
using TableView;
using UnityEngine;
using UnityEngine.UI;

public class Shop3_ItemTableViewCell : TableViewCell<Shop3_ItemData>
{
    [SerializeField]
    private Image item_Sprite;
    [SerializeField]
    private Text item_Name;
    [SerializeField]
    private Text item_Setumei;
    [SerializeField]
    private Text item_Nedan;
    [SerializeField]
    private GameObject new_obj;

    void Awake()
    {
    }

    public override void UpdateContent(Shop3_ItemData itemData)
    {
        item_Name.text = itemData.name;
        item_Setumei.text = itemData.setumei;
        string nedan = MyFunction.Comma(itemData.nedan);
        item_Nedan.text = nedan + Language1.Gengo(17);

        // Icon names are built from the number; for example, nam 2 gives "kigu_all_2", looked up
        // in Sprite_Kigu_all.
        string nam_Sprite = "kigu_all_" + itemData.nam.ToString();
        item_Sprite.sprite = MySpriteManager.Sprite_Kigu_all.GetSpriteByName("kigu_all", nam_Sprite);

        new_obj.SetActive(itemData.new_chk);

    }

}
