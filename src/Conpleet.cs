/*
 * Shows the recipe development summary: five stars for the average level of developed dishes and a
 * completion percentage. Both read the first Kaihatu_Max entries of DateManager.Kaihatu_Ryouri and
 * count a dish as developed when its level is above zero. The static My_Average and My_Conpleet
 * repeat the same sums without touching the UI.
 */
using UnityEngine;
using UnityEngine.UI;

public class Conpleet : MonoBehaviour
{
  [SerializeField] private Image star1;
  [SerializeField] private Image star2;
  [SerializeField] private Image star3;
  [SerializeField] private Image star4;
  [SerializeField] private Image star5;
    private Image[] star_all;
    [SerializeField] private Sprite star_On;
    [SerializeField] private Sprite star_Harf;
    [SerializeField] private Sprite star_Off;
    [SerializeField] private Text _rituText;

    // Start is called before the first frame update
    void Awake()
    {
        star_all = new Image[5] {star1 , star2 , star3,star4, star5};

    }

    void Start()
    {

    }

    //初期処理
    public void Syoki()
    {
        average_level();
        recipe_conpleet();
    }


    //レベルの平均
    private void average_level()
    {
        int sum = 0;
        int sumkaisu = 0;
        for (int i = 0; i < DateManager.Kaihatu_Max; i++)
        {
            if (DateManager.Kaihatu_Ryouri[i] > 0)
            {
                sum = sum + DateManager.Kaihatu_Ryouri[i];
                sumkaisu = sumkaisu + 1;
            }
        }
        // With no developed dish this is 0/0 in float, which is NaN, so every comparison below
        // fails and all five stars show off.
        float ave = (float)sum / sumkaisu;

        for (int i = 0; i < 5; i++)
        {
            int ii = i + 1;
            // Star i+1 is full at an average of at least i+1 and half at i+0.5 or more. For
            // example, an average of 2.6 gives two full stars, one half star and two off.
            if (ave >= ii)
            {
                star_all[i].sprite = star_On;
            }else if (ave >= ii - 1 + 0.5f)
            {
                star_all[i].sprite = star_Harf;
            }else{
                star_all[i].sprite = star_Off;
            }

        }
    }


    //完成度計算
    private void recipe_conpleet()
    {
        int ans = My_Conpleet();
        _rituText.text = ans.ToString() + "%";
    }

    //完成度(レベルの平均)計算
    public static float My_Average()
    {
        int sum = 0;
        int sumkaisu = 0;
        for (int i = 0; i < DateManager.Kaihatu_Max; i++)
        {
            if (DateManager.Kaihatu_Ryouri[i] > 0)
            {
                sum = sum + DateManager.Kaihatu_Ryouri[i];
                sumkaisu = sumkaisu + 1;
            }
        }
        float ave = (float)sum / sumkaisu;

       return ave;
    }


    //完成度計算
    public static int My_Conpleet()
    {
        int sumkaisu = 0;
        for (int i = 0; i < DateManager.Kaihatu_Max; i++)
        {
            if (DateManager.Kaihatu_Ryouri[i] > 0)
            {
                sumkaisu = sumkaisu + 1;
            }
        }
        // The result is truncated, not rounded: 7 of 20 dishes gives 35, and 2 of 3 gives 66.
        int ans = (int)((float)sumkaisu / DateManager.Kaihatu_Max * 100);
        return ans;
    }



}
