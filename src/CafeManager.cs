/*
 * Opens and closes the cafe's main view by creating a copy of a prefab under this object and later
 * destroying it, and it notifies the time, help and score components at each step. Main_Open
 * builds the view and then starts the clock with Syoki_Set(1). Main_Close destroys the view and
 * has the score component run Gen_Date. The static checks read DateManager's desk food, desk drink
 * and seat data to set DateManager.CafeOpen.
 */
using UnityEngine;
using UnityEngine.UI;

public class CafeManager : MonoBehaviour
{

    // ----------
    // 変数宣
    // ----------


    //---
    [SerializeField]
    // メニュー
    GameObject _menuCanvas;

    [SerializeField]
    // スコア管理
    GameObject _scoreCanvas;

    /// <summary>
    /// _cafeMainManagerPre is the prefab. _cafeMainManager holds the live copy that cafe_Open makes
    /// and Main_Close destroys.
    /// </summary>
    [SerializeField]
    // メインオブジェクト
    private GameObject _cafeMainManagerPre;

    // メインオブジェクト
    GameObject _cafeMainManager;

    // メインオブジェクト開いている
    bool _cafeObj_Open;

    [SerializeField]
    // ヘルプ管理
    private HelpChkMangaer _helpChkMangaer;
    [SerializeField]
    // スコア管理
    private ScoreManager _scoreManager;
    [SerializeField]
    // 時間管理
    private CafeTimeManger _cafeTimeManger;


    // ----------
    // Unityｆｕｎｃｔｉｏｎ
    // ----------

    // ----------------
    // Start_Unity関数
    // ----------------
    void Start()
    {
        // 最初の起動
        _cafeTimeManger.Syoki_Set(0);
    }

    // ----------------
    // Update_Unity関数
    // ----------------
    void Update()
    {
    }

    // ----------
    // メイン開く
    // ----------

    /// <summary> カフェを開ける共通 </summary>
    private void cafe_Open()
    {
        // The spawn position set here is not kept. Assigning the parent preserves the world
        // transform, so the scale and local position are reset afterwards to place the copy
        // exactly at this object.
        _cafeMainManager = Instantiate(_cafeMainManagerPre, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        // オブジェクトの親子関係
        _cafeMainManager.transform.parent = gameObject.transform;
        // スケール調整
        _cafeMainManager.transform.localScale = new Vector3(1f, 1f, 1f);
        // Posの位置調整
        _cafeMainManager.transform.localPosition = new Vector3(0f, 0f, 0f);
        _cafeMainManager.SetActive(true);
        // オブジェクト表示
        _cafeObj_Open = true;
        // ポーズ解除
        CafeTimeManger.Get_Move_Chk = false;
        // お店
        _cafeTimeManger.Kyaku_Bar();
        // ヘルプ
        _helpChkMangaer.Syoki_Set(0);
    }

    public void Main_Open()
    {
        // cafe_Open runs first so the view exists and the pause is lifted before the clock is
        // started in mode 1. Start uses mode 0.
        cafe_Open();
        // じかんをうごかす
        _cafeTimeManger.Syoki_Set(1);
    }

    public void Main_Close()
    {
        // オブジェクト削除
        _cafeObj_Open = false;
        // Destroy takes effect at the end of the frame. Until then Open_Chk can still return true,
        // while Get_cafeObj_Open already returns false.
        Destroy(_cafeMainManager);
        // スコア
        _scoreManager.Gen_Date();
    }

    // ----------
    // オープンチェック
    // ----------
    /// <summary> 料理があるかどうか0なし1あり </summary>
    public static int Cafe_OpenChk_Ryouri()
    {
        // 料理がない場合
        if (DateManager.Desk_Food.Count == 0 && DateManager.Desk_Drink.Count == 0) { return 0; }
        // ある場合
        else { return 1; }
    }
    /// <summary> 猫があるかどうか0なし1あり </summary>
    public static int Cafe_OpenChk_Neko()
    {
        int Cneko = 0;
        // A seat value of zero or more counts as a cat. For N_Seki {-1, 2, -1} the loop stops at
        // index 1 and returns 1, and an empty array returns 0.
        for (int i = 0; i < DateManager.N_Seki.Length; i++)
        {
            // 猫がいた場合
            if (DateManager.N_Seki[i] >= 0)
            {
                Cneko = 1;
                break;
            }
        }
        return Cneko;
    }
    /// <summary>  オープン・クローズの判断 </summary>
    public static void Cafe_Open_Close()
    {
        // 料理チェック
        int Cafe_OpenChk_Ryouri_Chk = Cafe_OpenChk_Ryouri();
        // 猫チェック
        int Cafe_OpenChk_Neko_Chk = Cafe_OpenChk_Neko();
        // The cafe opens (1) only when there is at least one food or drink and at least one seated
        // cat. If either check fails, CafeOpen is set to 0.
        if (Cafe_OpenChk_Ryouri_Chk == 0) { DateManager.CafeOpen = 0; }
        else if (Cafe_OpenChk_Neko_Chk == 0) { DateManager.CafeOpen = 0; }
        else { DateManager.CafeOpen = 1; }
    }

    // ----------
    // オープンチェック
    // ----------
    /// <summary> この中のオブジェクトが存在するかチェック </summary>
    public bool Get_cafeObj_Open()
    {
        return _cafeObj_Open;
    }
    /// <summary> ほかのオブジェクト開いているか  </summary>
    public bool Open_Chk()
    {
        // This relies on Unity's overloaded null comparison, which also treats a destroyed copy as
        // null.
        bool Chk = false;
        // 開いている
        if (_cafeMainManager != null) { Chk = true; }
        return Chk;
    }
}
