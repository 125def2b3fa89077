/*
 * Lists the recipe books not yet owned and handles buying them. Syokiset rebuilds tableData from
 * DateManager.Recipe_Book and redraws the list. Pressing a row opens a dialog with one of three
 * outcomes: it refuses because five are already owned, says the money is short, or asks to
 * confirm. A confirmed buy spends the money, marks the book owned and rebuilds the list so that
 * row disappears.
 */
using TableView;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(ScrollRect))]
public class Shop1_ItemTableViewController : TableViewController<Shop1_ItemData>
{
    [SerializeField]
    private ScoreManager _scoreManager;

    [SerializeField]
    private GameObject _SoldOut;

    [SerializeField]
    private CharManager _charManager;

    /// <summary>
    /// Only indices below Recipe_Book_Max whose value is 0 are listed, in index order. Each row
    /// keeps its index in nam so a purchase can write back to the right slot. When none are left,
    /// the sold-out object is shown instead.
    /// </summary>
    public void Syokiset()
    {
        List<int> hai = new List<int>();
        for (int i=0;i< DateManager.Recipe_Book_Max; i++)
        {
            if (DateManager.Recipe_Book[i] == 0)
            {
                hai.Add(i);
            }
        }

        tableData = new List<Shop1_ItemData>();

        for (int i = 0; i < hai.Count; i++)
        {
            Shop1_ItemData newshop = new Shop1_ItemData();
            int newshop_hai = hai[i];
            newshop.nam = newshop_hai;
            newshop.name = DateLoad.Recipe_Book_Name(newshop_hai);
            newshop.setumei = DateLoad.Recipe_Setumei(newshop_hai);
            newshop.nedan = DateLoad.Recipe_Book_Nedan[newshop_hai];
            if (DateManager.New_Recipe_Book[newshop_hai]==0)
            {
                newshop.new_chk = false;
            }
            else
            {
                newshop.new_chk = true;
            }
            tableData.Add(newshop);
        }

        if (hai.Count==0)
        {
            _SoldOut.SetActive(true);
        }
        else
        {
            _SoldOut.SetActive(false);
        }

        UpdateContents();

    }

    protected override float CellHeightAtIndex(int index)
    {
        return 170.0f;
    }

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void Start()
    {
        base.Start();

        Syokiset();

    }

    public void OnPressCell(Shop1_ItemTableViewCell cell)
	{
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");

        Shop1_ItemData itemData = tableData[cell.DataIndex];
        string nedan = MyFunction.Comma(itemData.nedan);
        string masege = string.Empty;

        //数どこまで持っていいか
        int end_cnt = 0;
        // Counts owned books over the whole array, not just up to Recipe_Book_Max, and only exact
        // 1 values count.
        for (int i=0;i< DateManager.Recipe_Book.Length;i++)
        {
            if (DateManager.Recipe_Book[i]==1)
            {
                end_cnt++;
            }
        }

        // At five or more, the dialog has only an OK button and nothing is bought.
        if (end_cnt>=5)
        {
            masege += Language1.Gengo(82);

            MasegeAlertViewController.Show(masege, new AlertViewOptions
            {
                okButtonTitle = Language1.Gengo(9),
                okButtonDelegate = () =>
                {
                        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
                }
            });
        }
        else
        {
            masege = itemData.name + "\n[" + nedan + Language1.Gengo(17) + "]\n";
            // Money equal to the price is enough; for example, 1000 with a price of 1000 leaves 0
            // after buying.
            if (DateManager.MoneyPoint>=itemData.nedan)
            {
                masege += Language1.Gengo(45);

                MasegeAlertViewController.Show(masege, new AlertViewOptions
                {
                    cancelButtonTitle = Language1.Gengo(8),
                    cancelButtonDelegate = () =>
                    {
                            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
                    },
                    okButtonTitle = Language1.Gengo(9),
                    okButtonDelegate = () =>
                    {
                            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
                        // Runs only on OK. The money drops by the price, and the slot becomes 1 so
                        // the next Syokiset leaves it out; Gen_Date is called only after these
                        // changes.
                        DateManager.MoneyPoint -= itemData.nedan;
                        DateManager.Recipe_Book[itemData.nam] = 1;

                        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE21");
                        _scoreManager.Gen_Date();

                        Syokiset();
                    }
                });
            }
            else
            {
                masege += Language1.Gengo(46);
                MasegeAlertViewController.Show(masege, new AlertViewOptions
                {
                    okButtonTitle = Language1.Gengo(9),
                    okButtonDelegate = () =>
                    {
                            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
                    }
                });

            }
        }

    }
    
    /// <summary>
    /// Redraws the current rows without rereading DateManager.
    /// </summary>
    public void Cell_Refresh()
    {
        UpdateContents();
    }


}
