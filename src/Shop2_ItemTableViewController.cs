/*
 * Lists what the Shop2 screen sells and handles buying it. The list holds the open desk sets from
 * DateManager.Interior_deskSet, then at most one drink row and one food row, each offering the
 * next level. A confirmed purchase spends money and updates DateManager. It either unlocks the
 * next desk set or flags the next drink or food level as new, then rebuilds the list.
 */
using TableView;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(ScrollRect))]
public class Shop2_ItemTableViewController : TableViewController<Shop2_ItemData>
{
    [SerializeField]
    private ScoreManager _scoreManager;

    [SerializeField]
    private GameObject _SoldOut;

    [SerializeField]
    private CharManager _charManager;

    [SerializeField]
    private FoodDrinkMangaer _foodDrinkMangaer;

    [SerializeField]
    private MenuRyouri _menuRyouri;

    public void Syokiset()
    {
        List<int> hai = new List<int>();
        //座れるやつ
        for (int i = 0; i < DateManager.Interior_deskSet_Max; i++)
        {
            // Only slots equal to 0 are offered, and each row keeps its slot index in nam for the
            // purchase.
            if (DateManager.Interior_deskSet[i] == 0)
            {
                hai.Add(i);
            }
        }

        tableData = new List<Shop2_ItemData>();

        for (int i = 0; i < hai.Count; i++)
        {
            Shop2_ItemData newshop = new Shop2_ItemData();
            int newshop_hai = hai[i];
            newshop.nam = newshop_hai;
            newshop.name = DateLoad.Interior_deskSet(newshop_hai);
            newshop.setumei = DateLoad.Interior_deskSet_Setumei(newshop_hai);
            newshop.nedan = DateLoad.Interior_deskSet_Nedan[newshop_hai];
            newshop.syu = 0;
            if (DateManager.New_Interior_deskSet[newshop_hai] == 0)
            {
                newshop.new_chk = false;
            }
            else
            {
                newshop.new_chk = true;
            }
            tableData.Add(newshop);
        }

        //飲みも食いもの
        if (DateManager.Desk_Drink_Max < DateManager.Desk_Drink_Hanbai_Max)
        {
            // Runs while Desk_Drink_Max, which each drink purchase increments, is below the sale
            // limit; the price comes from Drink_Dai at that same index. Here nam is only the row's
            // position, which the drink and food purchase code never reads. Adding to hai lets the
            // sold-out check count this row.
            int plus = hai.Count;
            hai.Add(plus);

            Shop2_ItemData newshop = new Shop2_ItemData();
            int newshop_hai = hai[plus];
            newshop.nam = newshop_hai;
            newshop.name = Language1.Gengo(86);
            newshop.setumei = Language1.Gengo(88);
            newshop.nedan = DateLoad.Drink_Dai[DateManager.Desk_Drink_Max];
            newshop.syu = 1;
            if (DateManager.New_Desk_Drink[DateManager.Desk_Drink_Max] == 0)
            {
                newshop.new_chk = false;
            }
            else
            {
                newshop.new_chk = true;
            }
            tableData.Add(newshop);
        }
        // Same as the drink row, using Desk_Food_Max, Food_Dai and New_Desk_Food.
        if (DateManager.Desk_Food_Max < DateManager.Desk_Food_Hanbai_Max)
        {
            int plus = hai.Count;
            hai.Add(plus);

            Shop2_ItemData newshop = new Shop2_ItemData();
            int newshop_hai = hai[plus];
            newshop.nam = newshop_hai;
            newshop.name = Language1.Gengo(85);
            newshop.setumei = Language1.Gengo(87);
            newshop.nedan = DateLoad.Food_Dai[DateManager.Desk_Food_Max];
            newshop.syu = 2;
            if (DateManager.New_Desk_Food[DateManager.Desk_Food_Max] == 0)
            {
                newshop.new_chk = false;
            }
            else
            {
                newshop.new_chk = true;
            }
            tableData.Add(newshop);
        }

        // The list counts as sold out only when there is no desk set, drink or food row.
        if (hai.Count == 0)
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

    /// <summary>
    /// Unlike Shop1, there is no cap on owned items; only money decides whether the confirm dialog
    /// appears.
    /// </summary>
    public void OnPressCell(Shop2_ItemTableViewCell cell)
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");

        Shop2_ItemData itemData = tableData[cell.DataIndex];
        string nedan = MyFunction.Comma(itemData.nedan);
        string masege = itemData.name + "[" + nedan + Language1.Gengo(17) + "]\n";

        if (DateManager.MoneyPoint >= itemData.nedan)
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
                    DateManager.MoneyPoint -= itemData.nedan;
                    switch (itemData.syu)
                    {
                        case 0:
                            DateManager.Interior_deskSet[itemData.nam] = 1;

                            // The last slot has no next one, so buying it opens nothing.
                            if (itemData.nam< DateManager.Interior_deskSet_Max-1)
                            {
                                int sel_max = itemData.nam + 1;
                                DateManager.Interior_deskSet[sel_max] = 0;
                                DateManager.New_Interior_deskSet[sel_max] = 1;
                            }
                            // My_Chair, My_Desk and CafeTimeManger.K_Seki are indexed one past the
                            // desk set. For example, buying slot 0 sets Interior_deskSet[0] to 1
                            // and opens slot 1 with its new flag, then writes index 1 in those
                            // three arrays. Each of them must hold at least nam + 2 elements.
                            int deskset = itemData.nam + 1;
                            DateManager.My_Chair[deskset] = 0;
                            DateManager.My_Desk[deskset] = 0;
                            CafeTimeManger.K_Seki[deskset] = -1;
                            break;
                        case 1:
                            // For example, with 1 bought and a limit of 3, the count becomes 2,
                            // still below 3, so level 2 is flagged new. Once the count reaches 3,
                            // no flag is set and Syokiset drops the drink row.
                            DateManager.Desk_Drink_Max++;
                            if (DateManager.Desk_Drink_Max < DateManager.Desk_Drink_Hanbai_Max)
                            {
                                DateManager.New_Desk_Drink[DateManager.Desk_Drink_Max] = 1;
                            }

                            // Drink and food purchases both refresh FoodDrinkMangaer and
                            // MenuRyouri after the count changes.
                            _foodDrinkMangaer.FoodDrink_huriwake();
                            _menuRyouri.Desk_Cnt_Riset();
                            break;
                        case 2:
                            DateManager.Desk_Food_Max++;
                            if (DateManager.Desk_Food_Max < DateManager.Desk_Food_Hanbai_Max)
                            {
                                DateManager.New_Desk_Food[DateManager.Desk_Food_Max] = 1;
                            }

                            _foodDrinkMangaer.FoodDrink_huriwake();
                            _menuRyouri.Desk_Cnt_Riset();
                            break;
                        default:break;
                    }

                    SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE21");
                    _scoreManager.Gen_Date();

                    // Rebuilding shows the next level or the newly unlocked desk set straight
                    // away.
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

    /// <summary>
    /// Redraws the current rows without rereading DateManager.
    /// </summary>
    public void Cell_Refresh()
    {
        UpdateContents();
    }


}
