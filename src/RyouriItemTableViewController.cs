/*
 * Builds and drives the dish list for one appliance. Syokiset picks that appliance's dish numbers
 * and splits them into developed and undeveloped. It turns each into a row, developed first and
 * undeveloped as placeholders, then refreshes the table. OnPressCell branches on the appliance's
 * state in DateManager.Kigu_Jyoutai. At 0 it checks whether the desk has room for another drink or
 * food, then either opens the dish dialog or sends a message through _charManager. At 1 it asks
 * about resetting, and at 2 it shows a completion message. Confirming a dish writes it into
 * DateManager.Kigu_Ryouri and hands over to CookingTime.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Language;

[RequireComponent(typeof(ScrollRect))]
public class RyouriItemTableViewController : TableViewController<RyouriItemData> {
    [SerializeField] CookingTime _cookingTime;
    [SerializeField] BtnKiguManager _btnKiguManager;
    [SerializeField] FoodDrinkMangaer _foodDrinkMangaer;
    [SerializeField] CharManager _charManager;
    [SerializeField] HelpChkMangaer _helpChkMangaer;

    [SerializeField] RyouriAlertViewController alertView;

    static Action gz, ha;

    public void Syokiset(int nam)
    {
      //器具に現在開発中料理
      int[] Toko_Kigu;
      // Appliances 0 to 7 each have a dish list; any other number yields an empty table.
      switch (nam)
      {
        case 0:  Toko_Kigu = DateLoad.Kigu0_Kaihatu; break;
        case 1:  Toko_Kigu = DateLoad.Kigu1_Kaihatu; break;
        case 2:  Toko_Kigu = DateLoad.Kigu2_Kaihatu; break;
        case 3:  Toko_Kigu = DateLoad.Kigu3_Kaihatu; break;
        case 4:  Toko_Kigu = DateLoad.Kigu4_Kaihatu; break;
        case 5:  Toko_Kigu = DateLoad.Kigu5_Kaihatu; break;
        case 6:  Toko_Kigu = DateLoad.Kigu6_Kaihatu; break;
        case 7:  Toko_Kigu = DateLoad.Kigu7_Kaihatu; break;
        default: Toko_Kigu = new int[0]; break;
      }

      List<int> Ryouri_Open = new List<int>();//開発済み料理
      List<int> Ryouri_Stop = new List<int>();//未開発料理
      for(int i = 0; i < Toko_Kigu.Length; i++)
      {
          int n = Toko_Kigu[i];
          // A development level of 0 means undeveloped; those rows are added after all developed
          // rows.
          if(DateManager.Kaihatu_Ryouri[n] == 0)
          {
              Ryouri_Stop.Add(n);
          }
          else
          {
              Ryouri_Open.Add(n);
          }
      }//開発済み・開発していない料理分ける

      tableData = new List<RyouriItemData>();
      // Appliance level is 1-based; the zero-based value indexes the max-count table.
      int Kigu_Lv = DateManager.Kigu_Level[nam] - 1;
      for(int i = 0; i < Ryouri_Open.Count; i++)
      {
          int Num = Ryouri_Open[i];
          RyouriItemData Model;
          Model = new RyouriItemData();

          // The display number is one-based and zero-padded to three digits, so dish 6 shows as
          // No.007.
          Model.nam = "No." + (Num + 1).ToString().PadLeft(3, '0');
          Model.ryouri_cnt = DateLoad.Kigu_Ryouri_Max[Kigu_Lv,Num].ToString();
          // Development levels start at 1, so a level 1 dish reads row 0 of the profit table.
          int Lv = DateManager.Kaihatu_Ryouri[Num] - 1;
          Model.rieki = MyFunction.Comma(DateLoad.Ryouri_Rieki[Lv, Num]) + Language1.Gengo(17);
          Model.level = DateManager.Kaihatu_Ryouri[Num];
          Model.ryouri_Name = DateLoad.Ryouri_Name(Num);
          Model.syoji_Cnt = DateManager.Ryouri_Cnt[Num] + Language1.Gengo(20);
          // Level 5 is the top level and gets a fixed text instead of the remaining count to the
          // next level.
          if (Model.level == 5)
          {
              Model.level_up = Language1.Gengo(18);
          }
          else
          {
              Model.level_up = Language1.Gengo(19) + DateManager.Ryouri_LevelUp_Cnt[Num]
              + Language1.Gengo(20) + Language1.Gengo(57);
          }

          // MyFunction.TimeSecond yields three parts, appended from index 2 down to 0, each
          // non-zero one followed by text 21, 22 or 23. Zero parts are skipped, and if all three
          // are zero time_byou stays null.
          int JikanB = (int)DateLoad.Kigu_Kansei_Time[Num];
          int[] JikanC = MyFunction.TimeSecond(JikanB);
          for(int j = 2; j >= 0; j--)
          {
            if(JikanC[j] != 0)
            {
              Model.time_byou += (JikanC[j] + Language1.Gengo(23 - j));
            }
          }//完成時間

          Model.ryouri_Nam = Num;
          Model.kigu_Nam = nam;

          tableData.Add(Model);
      }//開発済みの料理

      for(int i = 0; i < Ryouri_Stop.Count; i++)
      {
          int Num2 = Ryouri_Stop[i];
          RyouriItemData Model2 = new RyouriItemData();
          Model2.nam = "No." + (Num2 + 1).ToString().PadLeft(3, '0');
          // Undeveloped rows show only placeholders. ryouri_Nam is -1, so the cell shows its
          // locked look and OnPressCell ignores the row; kigu_Nam is left at 0.
          Model2.ryouri_cnt = "？";
          Model2.rieki = "？？？";
          Model2.level = 0;
          Model2.level_up = "？？？";
          Model2.time_byou = "？？？";
          Model2.ryouri_Nam = -1;
          Model2.ryouri_Name = "？？？";
          Model2.syoji_Cnt = "？？？" + Language1.Gengo(20);

          tableData.Add(Model2);
      }//未開発の料理

      UpdateContents();

    }

    /// <summary>
    /// Every row is 200 units tall.
    /// </summary>
    protected override float CellHeightAtIndex(int index) {
        return 200.0f;
    }

    protected override void Awake() {
      base.Awake();

    }

    protected override void Start() {
        base.Start();
    }

    public void OnPressCell(RyouriItemTableViewCell cell) {
        // DataIndex maps the pressed cell back to its row in tableData.
        RyouriItemData itemData = tableData[cell.DataIndex];

        //開発前
        if(itemData.ryouri_Nam == -1)
        {
          return;
        }//!開発前


        SingletonMonoBehaviour<AudioManager> .Instance.PlaySE("SE0");

        // State 0 leads to choosing a dish, 1 to the reset prompt and 2 to the completion message;
        // any other value does nothing.
        if(DateManager.Kigu_Jyoutai[itemData.kigu_Nam] == 0)
        {
          _foodDrinkMangaer.FoodDrink_huriwake();
          int Nam = itemData.ryouri_Nam;
          int Kigu_Num = DateManager.Kigu_Jyoutai.Length;
          bool Syokikanou = false;

          // Per the code's comments, 1 is drink and 2 is food; any other kind leaves Syokikanou
          // false and falls into the no-room branch.
          switch(DateLoad.Ryouri_Syurui[itemData.ryouri_Nam])
          {
              //飲み物
              case 1:
              {
                  // a_z becomes 1 only when the chosen dish is neither on a busy appliance nor
                  // already on the desk, so a copy of it would need a new desk slot.
                  int a_z = 0;
                  bool Chk0 = false;
                  //器具でやっているかどうか
                  for(int z = 0; z < Kigu_Num; z++)
                  {
                      if(DateManager.Kigu_Jyoutai[z] >= 1)
                      {
                          if(Nam == DateManager.Kigu_Ryouri[z])
                          {
                              Chk0 = true;break;
                          }
                      }//!調理中＆調理済み
                  }

                  //机に出ている料理か
                  if(Chk0 == false)
                  {
                      for(int z = 0; z < DateManager.Desk_Drink.Count; z++)
                      {
                          if(Nam == DateManager.Desk_Drink[z])
                          {
                              Chk0 = true;break;
                          }
                      }//!机に出ている料理
                  }

                  if(Chk0 == false){ a_z++; }

                  //調理中＆調理済みの器具
                  int m = 0;
                  // m counts busy appliances whose dish is not food and not yet on the drink desk,
                  // that is, drinks that will still need a slot.
                  for(int z = 0; z < Kigu_Num; z++)
                  {
                      if(DateManager.Kigu_Jyoutai[z] >= 1)//料理中・料理終了した器具
                      {
                          int U = DateManager.Kigu_Ryouri[z];
                          bool Chk1 = true;
                          //料理が飲み物ではない
                          if(DateLoad.Ryouri_Syurui[U] == 2){ Chk1 = false; }

                          if(Chk1 == true)
                          {
                              //机に出ている料理か
                              for(int u = 0; u < DateManager.Desk_Drink.Count; u++)
                              {
                                  if(U == DateManager.Desk_Drink[u])
                                  {
                                      Chk1 = false;break;
                                  }
                              }//!机に出ている料理
                          }

                          if(Chk1 == true){ m++;}
                      }
                  }


                  //マックスか
                  if(a_z + m + DateManager.Desk_Drink.Count <= DateManager.Desk_Drink_Max)
                  {
                     // Allowed when new, pending and placed drinks fit. With a max of 3, one drink
                     // on the desk, one pending and a new dish, 1 + 1 + 1 = 3 passes; a second
                     // pending drink makes 4 and fails.
                     Syokikanou = true;
                  }

              }break;

              //食べ物
              case 2:
              {
                  // The same count as for drinks, but against the food desk and skipping
                  // appliances whose dish is a drink.
                  int a_z = 0;
                  bool Chk0 = false;
                  //器具でやっているかどうか
                  for(int z = 0; z < Kigu_Num; z++)
                  {
                      if(DateManager.Kigu_Jyoutai[z] >= 1)
                      {
                          if(Nam == DateManager.Kigu_Ryouri[z])
                          {
                              Chk0 = true;break;
                          }
                      }//!調理中＆調理済み
                  }

                  //机に出ている料理か
                  if(Chk0 == false)
                  {
                      for(int z = 0; z < DateManager.Desk_Food.Count; z++)
                      {
                          if(Nam == DateManager.Desk_Food[z])
                          {
                              Chk0 = true;break;
                          }
                      }//!机に出ている料理
                  }

                  if(Chk0 == false){ a_z++; }

                  //調理中＆調理済みの器具
                  int m = 0;
                  for(int z = 0; z < Kigu_Num; z++)
                  {
                      if(DateManager.Kigu_Jyoutai[z] >= 1)//料理中・料理終了した器具
                      {
                          int U = DateManager.Kigu_Ryouri[z];
                          bool Chk1 = true;
                          //料理が飲み物
                          if(DateLoad.Ryouri_Syurui[U] == 1){ Chk1 = false; }

                          if(Chk1 == true)
                          {
                              //机に出ている料理か
                              for(int u = 0; u < DateManager.Desk_Food.Count; u++)
                              {
                                  if(U == DateManager.Desk_Food[u])
                                  {
                                      Chk1 = false;break;
                                  }
                              }//!机に出ている料理
                          }

                          if(Chk1 == true){ m++;}
                      }
                  }//調理中＆調理済みの器具

                  //5＆6が同じなら取除く
                  if(DateManager.Kigu_Jyoutai[5] >= 1 &&
                  DateManager.Kigu_Jyoutai[6] >= 1 )
                  {
                      // When busy appliances 5 and 6 hold the same dish that is not yet on the
                      // desk, m counted it twice, so one is taken off. This reads indices 5 and 6
                      // directly, so Kigu_Jyoutai needs at least seven entries.
                      if(DateManager.Kigu_Ryouri[5] == DateManager.Kigu_Ryouri[6])
                      {
                          int U = DateManager.Kigu_Ryouri[5];
                          bool Chk1 = false;
                          //机に出ている料理か
                          for(int u = 0; u < DateManager.Desk_Food.Count; u++)
                          {
                              if(U == DateManager.Desk_Food[u])
                              {
                                  Chk1 = true;break;
                              }
                          }//!机に出ている料理

                          if(Chk1 == false){ m--;}
                      }

                  }


                  //マックスか
                  if(a_z + m + DateManager.Desk_Food.Count <= DateManager.Desk_Food_Max)
                  {
                     Syokikanou = true;
                  }


              }break;
          }



          if(Syokikanou == true)
          {
              // Empty titles make both buttons appear; OK assigns the dish through btn_aki, and
              // cancel only plays a sound.
              RyouriAlertViewController.Show(itemData.ryouri_Nam, new RyouriAlertViewOptions {
                  cancelButtonTitle = string.Empty,
                  cancelButtonDelegate = delegate() {
                      SingletonMonoBehaviour<AudioManager> .Instance.PlaySE("SE0");
                  },
                  okButtonTitle = string.Empty,
                  okButtonDelegate = delegate() {
                      btn_aki(cell);
                  }
              });
          }
          else
          {
            if (DateLoad.Ryouri_Syurui[itemData.ryouri_Nam] == 1)
            {
                  // With no room, message 83 is used while the desk maximum is still below the
                  // sales maximum; otherwise it is 78 for drinks and 86 for any other kind.
                  if (DateManager.Desk_Drink_Max < DateManager.Desk_Drink_Hanbai_Max)
                  {
                      _charManager.Syoki_Set(83, this.gameObject, false);
                  }
                  else
                  {
                      _charManager.Syoki_Set(78, this.gameObject, false);
                  }
            }
            else
            {
                  if (DateManager.Desk_Food_Max < DateManager.Desk_Food_Hanbai_Max)
                  {
                      _charManager.Syoki_Set(83, this.gameObject, false);
                  }
                  else
                  {
                      _charManager.Syoki_Set(86, this.gameObject, false);
                  }
            }

          }

        }
        else if(DateManager.Kigu_Jyoutai[itemData.kigu_Nam] == 1)
        {
          btn_tyouri(cell);
        }
        else if(DateManager.Kigu_Jyoutai[itemData.kigu_Nam] == 2)
        {
          btn_kansei();
        }

    }




    private void btn_aki(RyouriItemTableViewCell cell)
    {
      // The row is looked up again, through the same cell.DataIndex, at the moment OK is pressed.
      RyouriItemData itemData = tableData[cell.DataIndex];
      int a = itemData.ryouri_Nam;
      int Y = itemData.kigu_Nam;
      // The dish is recorded on the appliance before CookingTime is told to reserve and set it up;
      // the appliance menu is closed last.
      DateManager.Kigu_Ryouri[Y] = a;
      _cookingTime.Ryouri_Yoyaku(Y);
      _cookingTime.Ryouri_KiguSet();
      _btnKiguManager.Btn_Exit();
    }

    private void btn_tyouri(RyouriItemTableViewCell cell)
    {
      RyouriItemData itemData = tableData[cell.DataIndex];
      Ryouri_Gen_Riset(itemData.kigu_Nam);
    }

    /// <summary>
    /// Shows a yes/no prompt naming the appliance's current dish followed by text 58.
    /// </summary>
    public void Ryouri_Gen_Riset(int kigu)
    {
    	int Ryouri_Num = DateManager.Kigu_Ryouri[kigu];
    	string Name = DateLoad.Ryouri_Name(Ryouri_Num);
    	string masege = Name  + " " + Language1.Gengo(58);
      //料理名　を料理ますか？
      MasegeAlertViewController.Show(masege, new AlertViewOptions {
          cancelButtonTitle = Language1.Gengo(8),//いいえ
          cancelButtonDelegate = delegate() {
              SingletonMonoBehaviour<AudioManager> .Instance.PlaySE("SE0");
          },
          okButtonTitle = Language1.Gengo(9),//はい
          okButtonDelegate = delegate() {
              SingletonMonoBehaviour<AudioManager> .Instance.PlaySE("SE0");
              // The state is read again when yes is pressed, so if the appliance finished in the
              // meantime the completion message is shown instead of a reset.
              if(DateManager.Kigu_Jyoutai[kigu] == 2)
              {
                  btn_kansei();
              }
              else
              {
                  _cookingTime.Kigu_Riset(kigu);
              }
          }
      });

    }

    private void btn_kansei()
    {
      // Single-button prompt with text 29; its OK closes the appliance menu through Btn_Exit.
      string masege = Language1.Gengo(29);
      MasegeAlertViewController.Show(masege, new AlertViewOptions {
          okButtonTitle = Language1.Gengo(9),
          okButtonDelegate = delegate() {
            _btnKiguManager.Btn_Exit();
          }
      });
    }

}
