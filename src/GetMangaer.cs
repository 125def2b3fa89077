/*
 * Shows popup effects for money gained, points gained, cafe rank-up, cat level-up and material
 * unlock. Each popup marks its own slot in _moveChk and starts its iTweenInsert with the same
 * number, 1 to 5. CompleteOut receives that number, hides the popup, clears the slot, and clears
 * the shared CafeTimeManger.Get_Move_Chk only once no slot is still set. It then tells
 * CafeTimeManger that the effect ended. Level_Put will not start while a cat-level, rank-up or
 * material popup is running.
 */
using UnityEngine;
using UnityEngine.UI;

// フィールド分離 20171129 ↓
using LansanorLibrary;
// フィールド分離 20171129 ↑

public class GetMangaer : MonoBehaviour {
    // 演出オブジェクト（獲得したお金）
    [SerializeField]
    private GameObject _moneyPoint = null;
    [SerializeField]
    private Text _moneyPointText = null;
    [SerializeField]
    private iTweenInsert _moneyiTween = null;

    // 演出オブジェクト（獲得したポイント）
    [SerializeField]
    private GameObject _cafePoint = null;
    [SerializeField]
    private Text _cafePointText = null;
    [SerializeField]
    private iTweenInsert _cafeiTween = null;

    // 演出オブジェクト（カフェランクアップ）
    [SerializeField]
    private GameObject _levelUp = null;
    [SerializeField]
    private Text _levelUpText = null;
    [SerializeField]
    private iTweenInsert _leveliTween = null;

    // 演出オブジェクト（ネコカフェランクアップ 20170113）
    [SerializeField]
    private GameObject _cat_levelUp = null;
    [SerializeField]
    private Text _cat_Lv_text = null;
    [SerializeField]
    private Image _cat_Image = null;
    [SerializeField]
    private iTweenInsert _cat_leveliTween = null;

    // クラス別呼び出し
    [SerializeField]
    private ScoreManager _scoreManager = null;
    [SerializeField]
    private CafeTimeManger _cafeTimeMangaer = null;

    // 素材解放演出（20170309）
    [SerializeField] private GameObject _kaihou_Zairyou;
    [SerializeField] private Text _kaihou_Text;
    [SerializeField] private Image _zairyouImage;
    [SerializeField] private iTweenInsert _zairyouiTween;

    /// <summary>
    /// Each index matches the effect number passed to Move_In_Start and CompleteOut; index 0 is
    /// never set here.
    /// </summary>
    private bool[] _moveChk = new bool[6];  // 0なし1金2カフェ3ネコ4ランク

    // Use this for initialization
    void Awake () {

    }

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    // お金の演出
    public void Money_Put(int nam) {
        if (_moneyPoint != null) {
            // Money sets only its own slot, not Get_Move_Chk, but while it runs, CompleteOut of
            // another effect keeps the flag set.
            _moveChk[1] = true;  // 演出中
            _moneyPoint.SetActive(true);
            // The amount is formatted by MyFunction.Comma before the localized suffix is appended.
            string s = MyFunction.Comma(nam);
            _moneyPointText.text = s.ToString() + Language1.Gengo(36);  // 【 \~ 】を獲得！
            _moneyiTween.Move_In_Start(1);
        }
    }

    // ポイントの演出
    public void Cafe_Put(int nam) {
        if (_cafePoint != null) {
            _moveChk[2] = true;  // 演出中

            CafeTimeManger.Get_Move_Chk = true;  // 演出中True 20170309
            _cafePoint.SetActive(true);
            string s = MyFunction.Comma(nam);
            _cafePointText.text = s.ToString() + Language1.Gengo(37);  // 【ポイント】を獲得！
            _cafeiTween.Move_In_Start(2);
        }
    }

    // ネコLvの演出
    public void Cat_Level_Put(int cat_syu) {
        if (_cat_levelUp != null) {
            _moveChk[3] = true;  // 演出中
            CafeTimeManger.Get_Move_Chk = true;  // 演出中True 20170309
            _cat_levelUp.SetActive(true);
            // Neko_Level already holds the new level, so the text shows one less before the arrow;
            // level 5 reads 4⇒5.
            int m = DateManager.Neko_Level[cat_syu] - 1;
            _cat_Lv_text.text = m.ToString() + "⇒" + DateManager.Neko_Level[cat_syu];
            // 値に合わせて画像指定
            int cat = cat_syu + 2;
            string sc = "cat_icon-01_" + cat.ToString();
            _cat_Image.sprite = MySpriteManager.Sprite_MapCat_all.GetSpriteByName("cat_icon-01", sc);

            _cat_leveliTween.Move_In_Start(3);
        }
    }

    // ランクアップの演出
    public void Level_Put() {
        if (_levelUp != null) {
            // A rank-up requested while slot 3, 4 or 5 is showing is dropped; the game asks again
            // when that one ends.
            if (!_moveChk[3] && !_moveChk[4] && !_moveChk[5]) {  // ネコLv演出・素材解放演出中以外に実行
                _moveChk[4] = true;  // 演出中
                CafeTimeManger.Get_Move_Chk = true;  // 演出中True 20170309
                _levelUp.SetActive(true);
                // Shows CafeLevel_Mae and the next level; for example, 3 gives 3⇒4.
                int n = DateManager.CafeLevel_Mae + 1;
                _levelUpText.text = DateManager.CafeLevel_Mae.ToString() + "⇒" + n.ToString();
                _leveliTween.Move_In_Start(4);
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE13");
            }
        }
    }

    // 素材解放の演出 20170309
    public void Zairyou_Kaihou(int nam) {
        if (_kaihou_Zairyou != null) {
            _moveChk[5] = true;  // 素材解放演出中
            CafeTimeManger.Get_Move_Chk = true;  // 演出中True 20170309
            _kaihou_Zairyou.SetActive(true);

            // The material number picks the sprite by name, so 4 gives ZairyouSprite_4, and its
            // display name comes from DateLoad.
            string s = "ZairyouSprite_" + nam.ToString();
            _zairyouImage.sprite = MySpriteManager.Sprite_Zairyou.GetSpriteByName("ZairyouSprite", s);
            _kaihou_Text.text = DateLoad.Zairyou_Name(nam);

            _zairyouiTween.Move_In_Start(5);
        }
    }

    // イン演出の終了
    public void CompleteIn(int nam) {
        // 処理なし
    }

    // アウト演出の終了
    public void CompleteOut(int nam) {
        // nam must be 0 to 5, since it indexes _moveChk after the switch; other values in that
        // range hide nothing but still clear their slot.
        switch (nam) {
            case 1:  // お金獲得
                _moneyPoint.SetActive(false);
                break;
            case 2:  // お金以外獲得
                _cafePoint.SetActive(false);

                break;

            case 3:  // ネコLv   20170113

                _cat_levelUp.SetActive(false);
                break;
            case 4:  // ランクアップ
                _levelUp.SetActive(false);
                break;
            case 5:  // 素材解放 20170309
                _kaihou_Zairyou.SetActive(false);
                break;
            default:
                break;
        }

        _moveChk[nam] = false;
        // Get_Move_Chk drops to false only when every slot is clear, so overlapping popups keep it
        // set until the last one ends.
        bool b = true;
        for (int i = 0; i < _moveChk.Length; i++) {
            if (_moveChk[i]) {
                b = false;
                break;
            }
        }
        if (b) {
            CafeTimeManger.Get_Move_Chk = false;
        }

        // CafeTimeManger is notified for every effect number, after the flag update.
        _cafeTimeMangaer.Get_hyouji_end(nam);
    }
}
