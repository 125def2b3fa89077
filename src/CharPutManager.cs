/*
 * Creates the customer and cat objects for the cafe scene from per-seat arrays in CafeTimeManger
 * and DateManager, keeping them in slot arrays indexed by seat. Customers are checked every frame,
 * so a seat that becomes occupied gets an object on the next Update. Cats are placed only once, in
 * Start. Each new object gets its slot number and the shared _target transforms, and removal
 * requests come back through Destroy_Obj_kyaku and Destroy_Obj_cat.
 */
using UnityEngine;
using UnityEngine.UI;

// フィールド分離 20171129 ↓
using LansanorLibrary;
// フィールド分離 20171129 ↑

public class CharPutManager : MonoBehaviour {
    // キャラオブジェクト
    [SerializeField]
    private GameObject _kyakuGloop = null;
    [SerializeField]
    private GameObject[] _kyakuPre = null;
    [SerializeField]
    private GameObject _catGloop = null;
    [SerializeField]
    private GameObject[] _catPre = null;
    // 行先(カウンター席)
    [SerializeField]
    private Transform[] _target = null;

    // クラス別呼び出し
    [SerializeField]
    private Serect_Ryouri _serect_Ryouri = null;
    // キャラオブジェクトの場所
    private GameObject[] _kyaObj = new GameObject[CafeTimeManger.K_Seki_Cnt];
    private GameObject[] _catObj = new GameObject[CafeTimeManger.K_Seki_Cnt];

    // Use this for initialization
    void Awake () {

    }

	// Use this for initialization
	void Start () {
        cat_Put();
        kyaku_Put();
    }
	
	// Update is called once per frame
	void Update () {
        kyaku_Put();
    }

    // キャラ（客）配置
    void kyaku_Put() {
        for (int i = 0; i < CafeTimeManger.K_Seki_Cnt; i++) {
            // A negative K_Seki value means the seat is empty; otherwise the value indexes the
            // customer prefab.
            if (CafeTimeManger.K_Seki[i] >= 0) {
                if (_kyaObj[i] == null) {
                    GameObject playerObj = Instantiate(_kyakuPre[CafeTimeManger.K_Seki[i]], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                    playerObj.transform.parent = _kyakuGloop.transform;
                    playerObj.transform.localScale = new Vector3(1, 1, 1);
                    // CharPutManagerが発生させた行先を格納
                    playerObj.transform.localPosition = _target[CafeTimeManger.K_Target[i]].localPosition;
                    playerObj.SetActive(true);
                    playerObj.GetComponent<Kyaku>().Set_MyNamber(i, _target);
                    _kyaObj[i] = playerObj;
                }
            }
        }
    }

    // キャラ（ねこ）配置
    void cat_Put() {
        for (int i = 0; i < DateManager.N_Seki_Cnt; i++) {
            if (DateManager.N_Seki[i] >= 0) {
                if (_catObj[i] == null) {
                    GameObject playerObj = Instantiate(_catPre[DateManager.N_Seki[i]], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                    playerObj.transform.parent = _catGloop.transform;
                    playerObj.transform.localScale = new Vector3(1, 1, 1);

                    CatRoom script = playerObj.GetComponent<CatRoom>();
                    // The CatRoom component is removed from the copy before Cat is set up.
                    Destroy(script);

                    int ikisaki = CafeTimeManger.Cat_ikisaki[CafeTimeManger.N_Target[i]];
                    // The cat spawns directly at the seat resolved through N_Target and
                    // Cat_ikisaki, the same lookup Cat.move_loot uses.
                    playerObj.transform.localPosition = _target[ikisaki].localPosition;

                    playerObj.SetActive(true);
                    playerObj.GetComponent<Cat>().Syoki_Set(i, _target);
                    _catObj[i] = playerObj;
                }
            }
        }
    }

    // 解放演出開始（解放演出終了）　客
    public void Destroy_Obj_kyaku(int nam) {
        // The slot is not reset here, but Unity's == treats a destroyed object as null, so
        // kyaku_Put refills the seat on a later frame while K_Seki still holds 0 or more.
        Destroy(_kyaObj[nam]);
    }

    // 解放演出開始（解放演出終了）　ねこ
    public void Destroy_Obj_cat(int nam) {
        Destroy(_catObj[nam]);
        // Clearing the slot lets a later cat_Put create a new cat for it.
        _catObj[nam] = null;
    }

    // 注文内容表示＆料理決定
    public bool Drop_Kyaku(int nam) {
        bool b = false;
        if (_kyaObj[nam] != null) {
            // Returns the customer's tap result, or false when the seat has no object.
            b = _kyaObj[nam].GetComponent<Kyaku>().TapGameObject();

            _serect_Ryouri.Ryouri_Serect(-1); // 料理カーソルを非表示 20170317
        }
        return b;
    }
}
