/*
 * Drives one cat's sprite in the cafe from shared per-cat state arrays in CafeTimeManger, indexed
 * by the slot number given to Syoki_Set. Each frame, move_cat compares the slot's state in N_Ugoki
 * with the last one it saw. Only on a change does it set the animator, start an iTween walk to the
 * seat or the exit, or play a sound. When a walk ends, CompleteHandler writes the next state back
 * into N_Ugoki, which move_cat picks up on a later frame; when the cat leaves, it asks
 * CharPutManager to destroy it. Facing is kept both in the x scale and in the shared Cat_muki
 * array.
 */
using UnityEngine;
using System;

// フィールド分離 20171129 ↓
using LansanorLibrary;
// フィールド分離 20171129 ↑

public class Cat : MonoBehaviour {
    // クラス別呼び出し
    private CafeTimeManger _cafeTimeManger;
    private CharPutManager _charPutManager;

    /// <summary>
    /// Slot index into the per-cat arrays of CafeTimeManger and DateManager. It stays -1 until
    /// Syoki_Set runs, so Update must not run before that; cat_Put calls Syoki_Set right after
    /// instantiating the cat.
    /// </summary>
    private int _myNamber = -1;  // 自分の管理Nember

    private Animator _animator;
    /// <summary>
    /// Last state seen by move_cat; starting at -1 makes the first frame always run the state
    /// switch.
    /// </summary>
    private int _oldUgoki = -1;

    /// <summary>
    /// Seat and exit transforms shared from CharPutManager; the seat index comes from Cat_ikisaki,
    /// and move_loot uses index 19 as the exit.
    /// </summary>
    private Transform[] _target;
    private Transform[] _path;
    /// <summary>
    /// Animator Ugoki values, one picked at random on entering state 3.
    /// </summary>
    private int[] _nekoasobi = { 4, 5, 7 };
    /// <summary>
    /// Animator Ugoki values, one picked at random on entering state 2.
    /// </summary>
    private int[] _taikityu = { 1, 2, 3, 6 };
    private float _speed;

    /// <summary>
    /// Countdown that runs only in state 2; when it drops below zero it is reset to a random 5 to
    /// 10 seconds.
    /// </summary>
    private float _change_time;

    // キャット専用のレベルマネージャー呼び出し 20170113
    private CatLevelMangaer _catLevelMangaer;

    // Use this for initialization
    void Awake() {

    }

	// Use this for initialization
	void Start () {

    }

    // パラメーター設定（1回本のみ変更）
    public void Syoki_Set(int nam, Transform[] target) {
        _animator = GetComponent<Animator>();
        _speed = 2.3f;

        // The scene must hold objects tagged Cafe1, CafeMainManager and CatLevelMangaer, since
        // each lookup result is used directly.
        _cafeTimeManger = GameObject.FindWithTag("Cafe1").GetComponent<CafeTimeManger>();
        _charPutManager = GameObject.FindWithTag("CafeMainManager").GetComponent<CharPutManager>();

        // キャット専用のレベルマネージャー呼び出し 20170113
        _catLevelMangaer = GameObject.FindWithTag("CatLevelMangaer").GetComponent<CatLevelMangaer>();

        _myNamber = nam;
        _target = target;

        // syoki reads _myNamber and _cafeTimeManger, so it has to run after both are set.
        syoki();
    }

    // 初期化
    void syoki() {
        // 初期移動後の設定
        switch (CafeTimeManger.Cat_ikisaki[CafeTimeManger.N_Target[_myNamber]]) {
            // Seats 13, 15 and 17 make the cat face right; every other destination faces left.
            case 13:
            case 15:
            case 17:
                sayu_chk(true);
                break;
            default:
                sayu_chk(false);
                break;
        }

        // 最初の動き
        switch (CafeTimeManger.N_Ugoki[_myNamber]) {
            // The cat was already placed at its seat by cat_Put, so here state 1 passes 2 to
            // Cat_ugoki and state 9 passes 10.
            case 1:
                _cafeTimeManger.Cat_ugoki(_myNamber, 2);
                break;
            case 9:
                _cafeTimeManger.Cat_ugoki(_myNamber, 10);
                break;
            default:
                break;
        }
    }

    // Update is called once per frame
    void Update () {
        // Both steps read the slot's current N_Ugoki; move_cat runs first.
        move_cat();
        change_cat();
	}

    // キャットの動き
    void move_cat() {
        // 新しいパターンに変化したら
        if (_oldUgoki != CafeTimeManger.N_Ugoki[_myNamber]) {
            switch (CafeTimeManger.N_Ugoki[_myNamber]) {
                case 0:  // 移動前
                    _animator.SetInteger("Ugoki", 1);  // 歩く1
                    break;
                case 1:  // 移動1 行く
                    // The walk itself is the iTween started by move_loot, and its completion moves
                    // the state on to 2.
                    _animator.SetInteger("Ugoki", 0);  // 待機0
                    move_loot(0);  // 座席へ移動
                    break;
                case 2:  // 滞在中
                    // Random.Range with int bounds excludes the upper bound, so indices 0 to 3
                    // pick from _taikityu, chosen once per entry into state 2.
                    int taiki_set = UnityEngine.Random.Range(0, _taikityu.Length);
                    _animator.SetInteger("Ugoki", _taikityu[taiki_set]);  // ランダム
                    break;
                case 3:  // ネコ遊び
                    int asobi_set = UnityEngine.Random.Range(0, _nekoasobi.Length);
                    _animator.SetInteger("Ugoki", _nekoasobi[asobi_set]);  // ランダム
                    // 向き調整用
                    switch (CafeTimeManger.Cat_ikisaki[CafeTimeManger.N_Target[_myNamber]]) {
                        // Unlike syoki, destinations outside 13 to 18 leave the current facing
                        // unchanged here.
                        case 13:
                        case 15:
                        case 17:
                            sayu_chk(true);
                            break;
                        case 14:
                        case 16:
                        case 18:
                            sayu_chk(false);
                            break;
                        default:
                            break;
                    }

                    // Picks one of SE7 to SE10 from the truncated frame time; for example, a
                    // product of 1,666,666 leaves remainder 2 and plays SE9.
                    var mix = (int)(Time.deltaTime * 100000000) % 4 + 7;

                    SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE" + mix);
                    break;
                case 4:  // 遊び4
                    break;
                case 5:  // 遊び5
                    _animator.SetInteger("Ugoki", 1);  // 歩く1
                    break;
                case 7:  // 遊び7
                    _animator.SetInteger("Ugoki", 0);  // 待機0
                    break;
                case 8:  // 遊び8
                    _animator.SetInteger("Ugoki", 10);  // 移動準備10
                    break;
                case 9:  // 退出開始
                    _animator.SetInteger("Ugoki", 0);  // 待機0
                    move_loot(1);  // 出口へ移動
                    break;
                case 10:  // 遊び2
                    break;
                default:
                    break;
            }
        }
        // Recorded every frame, so each state is handled once per change, whoever writes N_Ugoki.
        _oldUgoki = CafeTimeManger.N_Ugoki[_myNamber];
    }

    void change_cat() {
        if (CafeTimeManger.N_Ugoki[_myNamber] == 2) {
            // _change_time starts at 0, so the first frame in state 2 already resets it.
            _change_time -= Time.deltaTime;
            if (_change_time < 0) {
                _change_time = UnityEngine.Random.Range(5.0f, 10.0f);
            }
        }
    }

    // 目的地へ移動
    void move_loot(int nam) {
        // The seat index comes from two lookups: the slot's target number, which Cat_ikisaki then
        // maps into _target.
        int ikisaki = CafeTimeManger.Cat_ikisaki[CafeTimeManger.N_Target[_myNamber]];
        switch (nam) {
            case 0:
                // 入口から座席へ移動
                _path = new Transform[] {transform, _target[ikisaki]};
                break;
            case 1:
                // 座席から出口へ移動
                _path = new Transform[] {transform, _target[19]};
                break;
            default:
                break;
        }

        // スピードで時間調整
        Vector3[] pathVec = new Vector3[2];
        pathVec[0] = _path[0].transform.position;
        pathVec[1] = _path[1].transform.position;

        // Vector2.Distance ignores z; the time is distance over _speed, so 4.6 units at 2.3 gives
        // a 2 second walk.
        float dis = Vector2.Distance(pathVec[0], pathVec[1]);
        float tim = dis / _speed;

        // The current state (1 or 9) is passed as the completion parameter, so CompleteHandler
        // receives the state in which this walk started.
        iTween.MoveTo(gameObject, iTween.Hash("path", _path, "time", tim, "easetype", "linear", "oncomplete", "CompleteHandler", "oncompleteparams", CafeTimeManger.N_Ugoki[_myNamber]));

        // 向き調整用
        muki_chk(_path);
    }

    // 座席のほうを向く
    void muki_chk(Transform[] path) {
        int path_cnt = path.Length;
        // Compares the local x of the cat with the last path point; a destination further right
        // turns the cat right.
        if (path[0].localPosition.x < path[path_cnt-1].localPosition.x) {
            // 右向き
            sayu_chk(true);
        } else {
            // 左向き
            sayu_chk(false);
        }
    }

    // 左右の設定
    void sayu_chk(bool migi) {
        // A negative x scale mirrors the sprite; the facing is also stored in the shared
        // Cat_muki[_myNamber].
        if (migi) {
            CafeTimeManger.Cat_muki[_myNamber] = true;
            gameObject.transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
        }
        else {
            CafeTimeManger.Cat_muki[_myNamber] = false;
            gameObject.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }
    }

    // ループ管理
    void CompleteHandler(int nam) {
        // nam is the state captured when the walk started.
        switch (nam) {
            case 1:  // 移動1 行く
                // Setting 2 makes move_cat choose a random idle animation on the next frame.
                CafeTimeManger.N_Ugoki[_myNamber] = 2;  // 滞在中
                break;
            case 9:  // 退場
                // On leaving, the cat opens the cat door, marks state 10 and has CharPutManager
                // destroy this object and clear its slot.
                GameObject.FindWithTag("NekoDoor").GetComponent<Interia_Door_Neko>().Door_Open();

                CafeTimeManger.N_Ugoki[_myNamber] = 10;
                _charPutManager.Destroy_Obj_cat(_myNamber);
                break;
            default:
                break;
        }
    }

    public void TapGameObject() {
        // タップされたら、レベルアップのメッセージを表示 20170113
        int cat_syu = DateManager.N_Seki[_myNamber];

        // The cat kind from DateManager.N_Seki is passed along with this object and its slot.
        _catLevelMangaer.Canvas_Put(gameObject, _myNamber, cat_syu);
    }
}
