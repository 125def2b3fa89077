/*
 * Manages four ingredient slots. _serectZairyou holds the ingredient index in each slot, or -1
 * when the slot is empty, and the static Zairyou_Chk flags every ingredient currently placed, so
 * the two must change together. _serectSara is the highlighted slot, which new choices fill, and
 * switching slots works only between Open_Set and Btn_Serect_Exit. Zairyou_Set toggles an
 * ingredient in or out, and every change ends with ZairyouItemTableViewController.Cell_Refresh.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZairyouSerect : MonoBehaviour
{
   [SerializeField] private MasegeAlertViewController alertView;
    [SerializeField] private Image[] _zairyou;
    [SerializeField] private GameObject[] _serecrtWaku;
    [SerializeField] private GameObject[] _btn_Kesu;
    private int _serectSara;
    [SerializeField] private ZairyouItemTableViewController _zairyouItemTableViewController;
    private bool _serect_Chk;
    private int[] _serectZairyou =new int[4];

    public static bool[] Zairyou_Chk = new bool[DateManager.Zairyou_Max];//素材選択済フラグ選択順

    // Start is called before the first frame update
    void Start()
    {
        
    }

    //初期化
    public void Syoki()
    {
        _serectSara = 0;
        for (int i = 0; i < 4; i++)
        {
            _serectZairyou[i]=-1;
            _zairyou[i].enabled=false;
            _serecrtWaku[i].SetActive(false);
            _btn_Kesu[i].SetActive(false);
        }
        for (int i = 0; i < DateManager.Zairyou_Max; i++)
        {
            Zairyou_Chk[i] = false;
        }
        
    }

    //データ処理再セット
    public void Open_Set()
    {
        for (int i = 0; i < 4; i++)
        {
            if (_serectZairyou[i] == -1)
            {
                _zairyou[i].enabled=false;
                _serecrtWaku[i].SetActive(false);
                _btn_Kesu[i].SetActive(false);
            }else{
                _zairyou[i].enabled=true;
                _btn_Kesu[i].SetActive(true);
            }
        }
        _serect_Chk = true;
        _serectSara=0;
        // The highlight goes to the first empty slot, or to slot 0 when all four are full.
        int ten = _serectSara;
        for (int i = 0; i < 4; i++)
        {
            if (_serectZairyou[i] == -1)
            {
                ten = i;
                break;
            }
        }
        _serecrtWaku[ten].SetActive(true);
        _serectSara = ten;
    }

    //選択
    public void Sara_Serect(int btn_nam)
    {
        // Ignored while the selection is closed.
        if (_serect_Chk)
        {
            _serecrtWaku[_serectSara].SetActive(false);
            _serectSara = btn_nam;
            _serecrtWaku[_serectSara].SetActive(true);
        }
    }

    /// <summary>
    /// The slot must hold an ingredient, since its value indexes Zairyou_Chk. The cleared slot
    /// becomes the highlighted one.
    /// </summary>
    public void Btn_Kesu(int btn_nam)
    {
        _btn_Kesu[btn_nam].SetActive(false);
        Zairyou_Chk[_serectZairyou[btn_nam]] = false;
        _serectZairyou[btn_nam] = -1;
        _zairyou[btn_nam].enabled=false;
        Sara_Serect(btn_nam);
        _zairyouItemTableViewController.Cell_Refresh();
    }
    
    //終了
    public void Btn_Serect_Exit()
    {
        for (int i = 0; i < 4; i++)
        {
            _btn_Kesu[i].SetActive(false);
            _serecrtWaku[i].SetActive(false);
        }
        _serect_Chk = false;
    }

    //指定値をとる
    public int[] Get_serectZairyou()
    {
        // Returns the live array, not a copy, so changes made by the caller reach this object.
        return _serectZairyou;
    }

    //ゲージにセットする
    public void Zairyou_Set(int nam)
    {
        // Choosing an ingredient that is already placed removes it from its slot instead.
        if (Zairyou_Chk[nam])
        {
            for (int i = 0; i < 4; i++)
            {
                if (_serectZairyou[i] == nam)
                {
                    Btn_Kesu(i);
                    break;
                }
            }

        }else{
            //同じ素材が選択されていた時の処理
            if (_serectZairyou[_serectSara] != -1)
            {
                // An ingredient displaced from a filled slot is released.
                Zairyou_Chk[ _serectZairyou[_serectSara] ] = false;
            }
            Zairyou_Chk[nam] = true;

            _serectZairyou[_serectSara] = nam;
            _zairyou[_serectSara].enabled=true;
            _btn_Kesu[_serectSara].SetActive(true);
            string str = "ZairyouSprite_" +  nam.ToString();
            _zairyou[_serectSara].sprite = MySpriteManager.Sprite_Zairyou.GetSpriteByName("ZairyouSprite", str);
            // For example, slots {3, -1, -1, -1} with slot 1 highlighted become {3, 7, -1, -1}
            // when 7 is chosen, and the highlight moves to slot 2. With all slots full, the
            // highlight stays where it is.
            int ten = _serectSara;
            for (int i = 0; i < 4; i++)
            {
                if (_serectZairyou[i] == -1)
                {
                    ten= i;
                    break;
                }
            }
            Sara_Serect(ten);            
            _zairyouItemTableViewController.Cell_Refresh();
        }

    }

}
