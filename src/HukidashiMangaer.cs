/*
 * Shows a localized speech bubble over a customer seat and hides it when a per-seat countdown,
 * taken from CafeTimeManger's customer time, runs out.
 */
using UnityEngine;
using UnityEngine.UI;

// フィールド分離 20171129 ↓
using LansanorLibrary;
// フィールド分離 20171129 ↑

public class HukidashiMangaer : MonoBehaviour {
    // 吹き出し用オブジェクト
    [SerializeField]
    private GameObject[] _hukiObj = null;
    [SerializeField]
    private Text[] _hukiText = null;

    // クラス別呼び出し
    [SerializeField]
    private CafeTimeManger _cafeTimeMangaer = null;

    private int _basyo;  // お客の場所

    /// <summary>
    /// One countdown per seat; Update checks seats 0 to 3 only, and a bubble set with a time of 0
    /// or less is never hidden by the countdown.
    /// </summary>
    private float[] _time_Cnt = new float[4];

    // Use this for initialization
    void Start () {
        for (int i = 0; i < _hukiObj.Length; i++) {
            _hukiObj[i].SetActive(false);
        }
    }

    // basyo:お客の場所　serihu:Nember
    public void Set_hukidashi(int basyo, int serihu) {
        _hukiObj[basyo].SetActive(true);

        _basyo = basyo;
        _hukiText[basyo].text = Language1.Gengo(serihu);
        _time_Cnt[basyo] = _cafeTimeMangaer.Get_Kyaku_Time(basyo);
    }

    void Update() {
        for (int i = 0; i < 4; i++) {
            if (_time_Cnt[i] > 0) {
                _time_Cnt[i] -= Time.deltaTime;
                // Hiding happens once, on the frame the countdown crosses zero.
                if (_time_Cnt[i] < 0) {
                    _hukiObj[i].SetActive(false);
                }
            }
        }
    }
}
