/*
 * Moves this object on a two-leg trip with iTween: in to path[0], a wait of stopTime seconds, then
 * out to path[1]. Each arrival is reported to GetMangaer with the number given by the caller.
 * Move_In_Start begins the chain, iTween's oncomplete message calls CompleteIn, CompleteIn
 * schedules move_Out_Start with Invoke, and that tween's completion calls CompleteOut. path and
 * iTween_Easetype each need at least two entries.
 */
using UnityEngine;

/// <summary> iTweenInsert : iTween制御最適化_スクリプト </summary>
public class iTweenInsert : MonoBehaviour
{
    // -----
    // 変数宣言
    // -----

    // Inspectorに表示する変数
    [SerializeField]
    // 速度
    protected float speed;

    /// <summary>
    /// Index 0 shapes the inward leg and index 1 the outward leg.
    /// </summary>
    [SerializeField]
    // 移動種類
    protected easetypeType[] iTween_Easetype;

    [SerializeField]
    // 移動場所
    protected Transform[] path;

    [SerializeField]
    // 止まる時間
    protected float stopTime;

    [SerializeField]
    // GetMangaer
    protected GetMangaer _getMangaer;

    // 自分の番号
    int _my_Number;

    // ----------
    // Unityｆｕｎｃｔｉｏｎ
    // ----------

    // ----------------
    // Start_Unity関数
    // ----------------
    void Start()
    {

    }

    // ----------------
    // Update_Unity関数
    // ----------------
    void Update()
    {

    }

    // ----------
    // iTween
    // ----------

    /// <summary> 移動制御 </summary>
    public void Move_In_Start(int nam)
    {
        // 自分の番号
        _my_Number = nam;
        // 移動
        iTween.MoveTo(gameObject, iTween.Hash(
            "position", path[0].transform.position,
            "time", this.speed,
            "easetype", iTween_Easetype[0].ToString(),
            "oncomplete", "CompleteIn"
        ));
    }
    /// <summary>
    /// iTween reaches this method by name through its oncomplete message, and Invoke likewise
    /// reaches move_Out_Start by name, so renaming either method breaks the chain.
    /// </summary>
    void CompleteIn()
    {
        // 移動完了を通知
        _getMangaer.CompleteIn(_my_Number);
        // 止まる時間
        Invoke("move_Out_Start", stopTime);
    }
    /// <summary>
    /// speed is passed as iTween's time value, so it is a duration in seconds rather than a rate,
    /// and both legs take the same time.
    /// </summary>
    void move_Out_Start()
    {
        // 移動
        iTween.MoveTo(gameObject, iTween.Hash(
            "position", path[1].transform.position,
            "time", this.speed,
            "easetype", iTween_Easetype[1].ToString(),
            "oncomplete", "CompleteOut"
        ));
    }

    void CompleteOut()
    {
        // 移動完了を通知
        _getMangaer.CompleteOut(_my_Number);
    }

    /// <summary>
    /// Member names are passed through ToString as iTween's easetype string, so each name must
    /// match an iTween ease name exactly.
    /// </summary>
    public enum easetypeType
    {
        linear,
        easeInQuad,
        easeOutQuad,
        easeInOutQuad,
        easeInCubic,
        easeOutCubic,
        easeInOutCubic,
        easeInQuart,
        easeOutQuart,
        easeInOutQuart,
        easeInQuint,
        easeOutQuint,
        easeInOutQuint,
        easeInSine,
        easeOutSine,
        easeInOutSine,
        easeInExpo,
        easeOutExpo,
        easeInOutExpo,
        easeInCirc,
        easeOutCirc,
        easeInOutCirc,
        spring,
        easeInBounce,
        easeOutBounce,
        easeInOutBounce,
        easeInBack,
        easeOutBack,
        easeInOutBack,
        easeInElastic,
        easeOutElastic,
        easeInOutElastic
    }
}
