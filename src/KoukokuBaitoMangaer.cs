/*
 * Runs a part-time job feature gated by an ad, with its state in DateManager.Baito_Ugoki: 0 is a
 * cooldown, 1 means the job is running, and 2 means a new job can start. Times are stored as
 * DateTime tick strings in Baito_Time and Baito_Time_End. Update polls the remaining time in
 * states 0 and 1, moving 1 to 0 and 0 to 2 when it runs out. The button slides between two targets
 * with iTween to show its status for a short time. Pressing it in state 2 asks for confirmation,
 * and an accepted ad leads to Ad_Move_End, which starts the job.
 */
using UnityEngine;
using UnityEngine.UI;
using API;
using System;

// フィールド分離 20171129 ↓
using LansanorLibrary;
using _I2Loc;
// フィールド分離 20171129 ↑

public class KoukokuBaitoMangaer : MonoBehaviour {
    [SerializeField]
    private GameObject _suzuneObj;
    [SerializeField]
    private GameObject _btn_koukokuObj;
    [SerializeField]
    private Text _text_Setumei;
    [SerializeField]
    private Text _text_Cnt;
    // 移動開始位置
    [SerializeField]
    private GameObject[] _target;
    [SerializeField]
    private CharManager _charManager;
    // アニメーター
    [SerializeField]
    private Animator _ani;
    // 時間
    private long _endTime = 0;
    // 移動のフラグ
    private bool _open_chk = false;

    // 広告マネージャー
    [SerializeField]
    private AdMoveManger _adMoveManger = null;
    [SerializeField]
    private AdBanerManger _adBanerManger = null;

    // Use this for initialization
    void Awake () {
        _text_Setumei.text = string.Empty;
        _text_Cnt.text = string.Empty;
    }

    // Use this for initialization
    void Start () {
        _suzuneObj.SetActive(false);

        // Update still runs when Syoki is skipped; with _endTime left at 0, any saved state 0 or 1
        // counts as expired on the first frame.
        if(DateManager.CafeLevel >= DateManager.Baito_Lv) {
            Syoki();
        }
        else {
            _btn_koukokuObj.SetActive(false);
        }
    }

    // 初期化
    public void Syoki() {
        switch (DateManager.Baito_Ugoki) {
            case 0:  // 燃え尽き
                // Resumes the end time stored in DateManager by baito_start or baito_end.
                _endTime = Convert.ToInt64(DateManager.Baito_Time_End);
                _text_Setumei.text = "<color=#afeeee>" + Language1.Gengo(90) + "</color>";
                _ani.SetInteger("Ugoki", 0);
                break;
            case 1:  // 実績アルバイト動き中
                _endTime = Convert.ToInt64(DateManager.Baito_Time_End);
                _text_Setumei.text = Language1.Gengo(89);
                _ani.SetInteger("Ugoki", 1);
                _suzuneObj.SetActive(true);
                break;
            case 2:  // 実績アルバイト開始可
                baito_Ok();
                break;
            default:
                break;
        }

        // Every path through Syoki shows the button for two seconds, then slides it back.
        tween_open();
        Invoke("tween_close", 2.0f);
    }

    // TweenをOpenで起動
    private void tween_move() {
        Vector3[] pathVec = new Vector3[2];
        pathVec[0] = _btn_koukokuObj.transform.position;
        if (!_open_chk) {
            pathVec[1] = _target[0].transform.position;
        } else {
            pathVec[1] = _target[1].transform.position;
        }

        float dis = Vector2.Distance(pathVec[0], pathVec[1]);
        // Slide speed is fixed at 300 units per second, so 600 units takes 2 seconds, and a button
        // already at its target gets a time of 0.
        float tim = dis / 300;

        // Tween開始
        iTween.MoveTo(_btn_koukokuObj, iTween.Hash("path", pathVec, "time", tim, "easetype", "linear", "oncomplete", "CompleteHandler"));
    }

    // Tween　閉じている
    private void tween_close() {
        _open_chk = false;
        tween_move();
    }

    // Tween　開いている
    private void tween_open() {
        _open_chk = true;
        tween_move();
    }

    // 準備完了
    private void baito_Ok() {
        DateManager.Baito_Ugoki = 2;
        _text_Setumei.text = string.Empty;
        _text_Cnt.text = "<size=30>" + Language1.Gengo(91) + "</size>";
        _ani.SetInteger("Ugoki", 2);
    }

    // バイト開始
    private void baito_start() {
        _suzuneObj.SetActive(true);
        DateManager.Baito_Ugoki = 1;  // バイト中
        _endTime = System.DateTime.Now.Ticks + (long)(1e+7f * DateManager.Baito_Put_Max);  // カンストを調べるためのものなので正確さは不要。
        // Both the start and end times are saved as tick strings; a Baito_Put_Max of 3600 adds
        // roughly 36,000,000,000 ticks.
        DateManager.Baito_Time = System.DateTime.Now.Ticks.ToString();
        DateManager.Baito_Time_End = _endTime.ToString();
        _text_Setumei.text = "<color=#ffc0cb>" + Language1.Gengo(89) + "</color>";
        _ani.SetInteger("Ugoki", 1);

        // The button stays out here; Ad_Move_End schedules its return after one second.
        tween_open();
    }

    // バイト終了
    private void baito_end() {
        _suzuneObj.SetActive(false);
        DateManager.Baito_Ugoki = 0;  // バイト開始可能まで時間
        // The cooldown ends Baito_Ato_Max seconds from now.
        _endTime = System.DateTime.Now.Ticks + (long)(1e+7f * DateManager.Baito_Ato_Max);
        DateManager.Baito_Time = System.DateTime.Now.Ticks.ToString();
        DateManager.Baito_Time_End = _endTime.ToString();
        _text_Setumei.text = "<color=#afeeee>" + Language1.Gengo(90) + "</color>";
        _ani.SetInteger("Ugoki", 0);
    }

    // 常時
    void Update() {
        bool b = false;

        // State 2 needs no polling; it waits for the button.
        switch (DateManager.Baito_Ugoki) {
            case 0:  // 燃え尽き
                b = time_keisan(DateManager.Baito_Ato_Max);
                if (b) {
                    // Cooldown over: the job becomes ready and the button shows for two seconds.
                    baito_Ok();
                    tween_open();
                    Invoke("tween_close", 2.0f);
                }
                break;
            case 1:  // 実績アルバイト動き中
                b = time_keisan(DateManager.Baito_Put_Max);
                if (b) {
                    // Job over: the cooldown starts, and Update polls it from the next frame.
                    baito_end();
                    tween_open();
                    Invoke("tween_close", 2.0f);
                }
                break;
            default:
                break;
        }
    }

    // 時間計算
    private bool time_keisan(float maxTime) {
        bool b = false;

        long now = System.DateTime.Now.Ticks;
        // Remaining seconds from ticks; for example, 37,250,000,000 ticks left gives 3725 seconds.
        float tim = (_endTime - now) / 1e+7f;
        if (tim > 0) {
            // The text is built as i[2]:i[1]:i[0], with the last two padded to two digits, and
            // colored by state.
            int[] i = MyFunction.TimeSecond((int)tim);
            // 時間文字列取得
            string timerStr = string.Empty;
            timerStr += i[2].ToString() + ":";
            timerStr += i[1].ToString().PadLeft(2, '0') + ":";
            timerStr += i[0].ToString().PadLeft(2, '0');

            switch (DateManager.Baito_Ugoki) {
                case 0:  // 燃え尽き
                    _text_Cnt.text = "<color=#afeeee>" + timerStr + "</color>";
                    break;
                case 1:  // 実績アルバイト動き中
                    _text_Cnt.text = "<color=#ffc0cb>" + timerStr + "</color>";
                    break;
                default:
                    break;
            }
        }
        else {
            // Returns true once the end time has been reached, leaving the countdown text as it
            // was.
            b = true;
        }
        return b;
    }

    // メッセージ表示
    private void massege() {
        string str = Language1.Gengo(92);
        MasegeAlertViewController.Show(str, new AlertViewOptions() {
            cancelButtonTitle = Language1.Gengo(8),
            cancelButtonDelegate = () => {
                // Cancel slides the button back after one second without changing the state.
                Invoke("tween_close", 1.0f);
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
            },
            okButtonTitle = Language1.Gengo(9),
            okButtonDelegate = () => {
                // 広告判定
                int nam = _adMoveManger.Get_MoveAd();

                // A result of 1 plays the ad through AdMoveManger with this object; otherwise an
                // interstitial is requested and the job starts at once.
                if (nam == 1) {
                    _adMoveManger.Ad_Move(gameObject);
                }
                else {
                    _adBanerManger.ShowAdfurikunIntersAd(1);
                    Ad_Move_End();
                }
            }
        });
    }

    public void Ad_Move_End() {
        // This is the only caller of baito_start, so every job start goes through here.
        baito_start();
        Invoke("tween_close", 1.0f);
    }

    public void Ad_Move_Ng() {
        // Shows the failure message with a single OK button; the state stays 2.
        string str = Language1.Gengo(110);  // 広告視聴ができませんでした。時間をおいて、お試しください。
        MasegeAlertViewController.Show(str, new AlertViewOptions() {
            okButtonTitle = Language1.Gengo(9),
            okButtonDelegate = () => {
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
            }
        });
    }

    // ボタンを押した時
    public void Btn_Baito() {
        switch (DateManager.Baito_Ugoki) {
            case 0:
            case 1:
                tween_open();
                Invoke("tween_close", 2.0f);
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
                break;
            case 2:
                // チェックを聞かせに行く
                if (DateManager.MyHelp[19] == 0) {
                    DateManager.MyHelp[19] = 1;
                    _charManager.Syoki_Set(127, gameObject, false);
                }
                else {
                    massege();
                }
                tween_open();
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
                break;
            default:
                break;
        }
    }

    // CharSerifu_Allの終了
    public void CharSerifu_End() {
        // Reached after the dialogue started by Btn_Baito ends.
        massege();
    }
}
