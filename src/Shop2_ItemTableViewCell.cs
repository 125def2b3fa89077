/*
 * Draws one Shop2 row like the other shops, except that the icon is one of three serialized
 * sprites chosen by syu.
 */
using TableView;
using UnityEngine;
using UnityEngine.UI;

public class Shop2_ItemTableViewCell : TableViewCell<Shop2_ItemData>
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


    [SerializeField]
    private Sprite _desk_char;
    [SerializeField]
    private Sprite _desk_food;
    [SerializeField]
    private Sprite _desk_drink;

    void Awake()
    {
    }


    public override void UpdateContent(Shop2_ItemData itemData)
    {
        item_Name.text = itemData.name;
        item_Setumei.text = itemData.setumei;
        string nedan = MyFunction.Comma(itemData.nedan);
        item_Nedan.text = nedan + Language1.Gengo(17);

        // 0 uses _desk_char, 1 uses _desk_drink and 2 uses _desk_food; any other value leaves the
        // current sprite in place.
        switch (itemData.syu)
        {
            case 0:
                item_Sprite.sprite = _desk_char;
                break;
            case 1:
                item_Sprite.sprite = _desk_drink;
                break;
            case 2:
                item_Sprite.sprite = _desk_food;
                break;
            default:break;
        }
        // Resizes the image to the chosen sprite's own pixel size.
        item_Sprite.SetNativeSize();

        new_obj.SetActive(itemData.new_chk);
    }

}
