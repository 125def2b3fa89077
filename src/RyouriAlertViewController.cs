/*
 * Pops up a dish dialog showing a dish's name, picture and up to four ingredient icons, with
 * optional cancel and OK buttons. Show loads the prefab from Resources once, caches it in a static
 * field, instantiates a copy and fills it through UpdateContent. Either button runs its stored
 * callback, if any, and then destroys the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using Language;
using System;

/// <summary>
/// Titles are only checked for null, so an empty string still makes its button visible.
/// </summary>
public class RyouriAlertViewOptions {
    public string cancelButtonTitle;
    public Action cancelButtonDelegate;
    public string okButtonTitle;
    public Action okButtonDelegate;
}

public class RyouriAlertViewController : ViewController {
    //表示
    [SerializeField] Text ryouriLabel;
    [SerializeField]  Image ryouriSprite;
    [SerializeField] Image syokuzai0, syokuzai1, syokuzai2, syokuzai3;
    Image[] syokuzaiAll;//材料表示
    [SerializeField] GameObject[] sozai_ogj;
   
    [SerializeField] Button cancelButton;
    [SerializeField] Button okButton;

    Action cancelButtonDelegate;
    Action okButtonDelegate;

    static GameObject prefab = null;

    /// <summary>
    /// Gathers the four ingredient images into one array so UpdateContent can index them by slot.
    /// </summary>
    void Awake()
    {
        //表示
        syokuzaiAll = new Image[ ] {syokuzai0, syokuzai1, syokuzai2, syokuzai3};
    }

    public static RyouriAlertViewController Show(int ryouri_nam, RyouriAlertViewOptions options = null) {
        if (prefab == null) {
            // Loaded on the first call only; later calls reuse the cached prefab.
            prefab = Resources.Load ("Prefabs/RyouriAlert View") as GameObject;
        }

        GameObject gameObject = GameObject.Instantiate (prefab);
        RyouriAlertViewController alertViewController = gameObject.GetComponent<RyouriAlertViewController> ();
        alertViewController.UpdateContent (ryouri_nam, options);
        return alertViewController;
    }

    public void UpdateContent(int ryouri_nam, RyouriAlertViewOptions options = null) {
        //表示
          ryouriLabel.text = DateLoad.Ryouri_Name(ryouri_nam);
          string Name1 = "RyouriSprite_"+ ryouri_nam.ToString();
          ryouriSprite.sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName("RyouriSprite", Name1);

          //料理に使うもの
                int Sozai_Count = DateLoad.Recipe_All[ryouri_nam].Count - 1;
                // Entry 0 of a recipe list is skipped and the later entries are ingredient
                // numbers. For example, a 3-entry list shows ingredients 1 and 2 in slots 0 and 1
                // and hides slots 2 and 3. Any ingredient past the fourth is not shown.
                for (int j = 0; j < 4; j++)//素材表示の初期化
                {
                  if (j < Sozai_Count)
                  {
                    sozai_ogj[j].SetActive(true);
                    int Nam = j + 1;
                    string Name = "ZairyouSprite_"+ DateLoad.Recipe_All[ryouri_nam][Nam].ToString();
                    syokuzaiAll[j].sprite = MySpriteManager.Sprite_Zairyou.GetSpriteByName("ZairyouSprite", Name);;
                  }
                  else
                  {
                    sozai_ogj[j].SetActive(false);
                  }

                }





        if (options != null) {
            // The whole button row is hidden only when both titles are null.
            cancelButton.transform.parent.gameObject.SetActive(options.cancelButtonTitle != null || options.okButtonTitle != null);
            cancelButton.gameObject.SetActive(options.cancelButtonTitle != null);
            cancelButtonDelegate = options.cancelButtonDelegate;
            okButton.gameObject.SetActive(options.okButtonTitle != null);
            okButtonDelegate = options.okButtonDelegate;

        }
        else {
            // Without options only OK is shown, and the delegate fields stay as they were, so a
            // freshly shown dialog has no callbacks.
            cancelButton.gameObject.SetActive(false);
            okButton.gameObject.SetActive(true);
        }
    }

    public void Dismiss() {
        Destroy(gameObject);
    }

    public void OnPressCancelButton() {
        if (cancelButtonDelegate != null) {
            cancelButtonDelegate();
        }

        Dismiss();
    }

    public void OnPressOKButton() {
        if (okButtonDelegate != null) {
            okButtonDelegate();
             // Runs only when an OK callback was supplied, and after that callback.
             GameObject.FindWithTag("HelpManger").GetComponent<HelpMangaer> ().Btn_Put();
        }
        
        Dismiss();
    }
}
