/*
 * Shows and hides the cook button on a timer once CafeLevel is above 6, and offers an ad that
 * finishes all cooking at once. The visible flag Cook_Ugoki and the tick count when the current
 * phase began, Cook_Time, are saved in DateManager, and _old_Time mirrors that tick count. put_chk
 * compares the seconds since then against Cook_Time_Put while the button is shown, or Cook_Tim_Ato
 * while it is hidden. The button appears only when AdMoveManger.Get_MoveAd returns 1. Btn_Put asks
 * for confirmation and hands this object to Ad_Move; Ad_Move_End then finishes every cooking tool
 * through CookingTime.Ryouri_Put.
 */
using UnityEngine;
using UnityEngine.UI;
using System;


public class BtnCookKoukoku : MonoBehaviour
{
    [SerializeField] CookingTime _cookingTime;
    [SerializeField] BtnCook _btnCook;
    [SerializeField] AdMoveManger _adMoveManger;
    private long _old_Time;
    
    // Start is called before the first frame update
    void Start()
    {
        if (DateManager.CafeLevel>6)
        {
            if (DateManager.Cook_Ugoki == 1)
            {
                bool move = move_chk();
                if (move)
                {
                    _btnCook.Move_In();
                    hyouji();
                }else{
                    hihyouji();
                    _btnCook.Zahyou_Syoki();
                }
            }else{
                _btnCook.Zahyou_Syoki();
            }
            
            // A saved tick count resumes the phase timer across sessions. When the shown branch
            // above ran, hyouji or hihyouji has just saved the current time, so the timer restarts
            // from now.
            if (DateManager.Cook_Time == string.Empty)
            {
                _old_Time = DateTime.Now.Ticks;
            }else{
                _old_Time = Convert.ToInt64(DateManager.Cook_Time);
                
            }
        }else{
            _btnCook.Zahyou_Syoki();
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (DateManager.CafeLevel>6)
        {
            put_chk();
        }
    }

    private void put_chk()
    {
         long new_Time = DateTime.Now.Ticks;
         // DateTime ticks are 100 ns, so dividing by 10,000,000 gives seconds. For example, 15 s
         // elapsed against a Cook_Time_Put of 10 leaves -5 and ends the shown phase.
         float timer = (new_Time - _old_Time)/10000000f;
         float time;
         if (DateManager.Cook_Ugoki==1)
         {
             time = DateManager.Cook_Time_Put - timer;
         }else{
             time = DateManager.Cook_Tim_Ato - timer;
         }
        if (time<0)
        {
            //置く時間
            if (DateManager.Cook_Ugoki==1)
            {
                // Each branch that fires calls hyouji or hihyouji, which restarts _old_Time so the
                // check does not fire again on the next frame. An unavailable ad also restarts the
                // hidden wait.
                _btnCook.Move_Out();
            hihyouji();
            }else{
                bool move = move_chk();
                if (move)
                {
                    _btnCook.Move_In();
                    hyouji();
                }else{
                    hihyouji();
                    _btnCook.Zahyou_Syoki();
                }
            }
        }
    }

    //動作させるかどうか
    private bool move_chk()
    {
        bool move = false;
        int ans = _adMoveManger.Get_MoveAd();
        if (ans==1)
        {
            move = true;
        }
        return move;
    }

    //調理の終了
    private void cook_end()
    {
        // Ryouri_Put zeroes the start time of every tool that is cooking, so CookingTime's next
        // Update treats them as finished.
        for (int i = 0; i < DateManager.Kigu_Jyoutai.Length; i++)
        {
            _cookingTime.Ryouri_Put(i);
        }
    }

    //非表示状態
    private void hihyouji()
    {
        DateManager.Cook_Ugoki=0;
        DateManager.Cook_Time = DateTime.Now.Ticks.ToString();
        _old_Time = DateTime.Now.Ticks;
    }

    //表示状態
    private void hyouji()
    {
        DateManager.Cook_Ugoki=1;
        DateManager.Cook_Time = DateTime.Now.Ticks.ToString();
        _old_Time = DateTime.Now.Ticks;
    }

    //ボタンを押す
    public void Btn_Put()
    {
        string str;
        bool kansei =false;
        // Only a tool in state 1 counts. If none is cooking, the player gets a message instead of
        // the ad offer.
        for (int i = 0; i < DateManager.Kigu_Jyoutai.Length; i++)
        {
            if (DateManager.Kigu_Jyoutai[i]==1)
            {
                kansei = true;
                break;
            }
        }
        if (kansei)
        {
            str = Language1.Gengo(93);
            MasegeAlertViewController.Show(str,new AlertViewOptions{
            cancelButtonTitle = Language1.Gengo(8), cancelButtonDelegate = () =>
            {
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
            },okButtonTitle = Language1.Gengo(9), okButtonDelegate = () =>
            {
                int ans = _adMoveManger.Get_MoveAd();
                if (ans==1)
                {
                    _adMoveManger.Ad_Move(gameObject);
                }else{
                    str = Language1.Gengo(111);
                    MasegeAlertViewController.Show(str,new AlertViewOptions{
                     okButtonTitle = Language1.Gengo(9), okButtonDelegate = () =>
                     {
                        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
                     }});
                }
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
            }});
            
        }else{
                    str = Language1.Gengo(94);
                    MasegeAlertViewController.Show(str,new AlertViewOptions{
                     okButtonTitle = Language1.Gengo(9), okButtonDelegate = () =>
                     {
                        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
                     }});
        }
        
    }

    //広告見終わった
    public void Ad_Move_End()
    {
        cook_end();
        hihyouji();
        _btnCook.Zahyou_Syoki();
    }

    //広告失敗
    public void Ad_Move_Ng()
    {
        string str = Language1.Gengo(110);
        MasegeAlertViewController.Show(str,new AlertViewOptions{
         okButtonTitle = Language1.Gengo(9), okButtonDelegate = () =>
         {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
         }});

    }
}
