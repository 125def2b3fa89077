/*
 * Displays one dish row of the recipe list. It copies the prepared text fields into labels, lights
 * a five-star level meter and shows either the dish picture or a locked placeholder.
 */
using UnityEngine;
using UnityEngine.UI;
using Language;

/// <summary>
/// Row model; most of its fields hold text already formatted by the table controller.
/// </summary>
public class RyouriItemData
{
    public string nam;//No
    public string ryouri_cnt;//料理のMax
    public string rieki;
    public int level;
    public string level_up;
    public string time_byou;

    /// <summary>
    /// -1 marks a dish that has not been developed yet.
    /// </summary>
    public int ryouri_Nam;//料理のNo
    public int kigu_Nam;//器具のNo
    public string ryouri_Name;//料理名
    public string syoji_Cnt;//所持数
}

public class RyouriItemTableViewCell : TableViewCell<RyouriItemData> {
    [SerializeField] Image ryouriImage;
    [SerializeField] Text ryouriCntLabel, nam_Label, riekiLabel, levelUpLabel, timeLabel, nameLabel, cntLabel;
    [SerializeField] Image star1, star2, star3, star4, star5;
    Image[] star_all;//星
    [SerializeField] Sprite star_On, star_Off, ryouri_Off;
    [SerializeField] GameObject kurai;

    
    void Awake()
    {
        star_all = new Image[] {star1, star2, star3, star4, star5};
    }


    public override void UpdateContent(RyouriItemData itemData)
    {
        ryouriCntLabel.text = itemData.ryouri_cnt;
        nam_Label.text = itemData.nam;
        riekiLabel.text = itemData.rieki;
        levelUpLabel.text = itemData.level_up;
        timeLabel.text = itemData.time_byou;
        nameLabel.text = itemData.ryouri_Name;
        cntLabel.text = itemData.syoji_Cnt;

        //星
        for(int s = 0; s < 5; s++)
        {
            // Stars below the level are lit: level 3 turns on stars 0 to 2 and turns off 3 and 4.
            if(itemData.level > s){ star_all[s].sprite = star_On; }
            else{ star_all[s].sprite = star_Off; }
        }

        if(itemData.ryouri_Nam == -1)
        {
            // Locked rows get the placeholder sprite, and the kurai overlay is shown over them.
            ryouriImage.sprite = ryouri_Off;
            kurai.SetActive(true);
        }
        else
        {
            string Name = "RyouriSprite_"+ itemData.ryouri_Nam.ToString();
            ryouriImage.sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName("RyouriSprite", Name);
            kurai.SetActive(false);
        }
    }
}
