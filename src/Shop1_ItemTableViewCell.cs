/*
 * Draws one Shop1 row: name, description, the price passed through MyFunction.Comma with a suffix
 * text, an icon picked by item number, and a "new" badge.
 */
using TableView;
using UnityEngine;
using UnityEngine.UI;

public class Shop1_ItemTableViewCell : TableViewCell<Shop1_ItemData>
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

    public override void UpdateContent(Shop1_ItemData itemData)
    {
        item_Name.text = itemData.name;
        item_Setumei.text = itemData.setumei;
        string nedan = MyFunction.Comma(itemData.nedan);
        item_Nedan.text = nedan + Language1.Gengo(17);

        // The icon is looked up by name; for example, nam 4 gives "Sprite_Shop1_4".
        string nam_Sprite = "Sprite_Shop1_" + itemData.nam.ToString();
        item_Sprite.sprite = MySpriteManager.Sprite_Shop1.GetSpriteByName("Sprite_Shop1", nam_Sprite);

        new_obj.SetActive(itemData.new_chk);

    }

}
