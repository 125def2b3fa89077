/*
 * Sets the cafe's floor, rug, wall, chair and desk sprites from saved choices in DateManager,
 * loading each one by a name built from the saved number.
 */
using UnityEngine;
using UnityEngine.UI;

// フィールド分離 20171129 ↓
using LansanorLibrary;
// フィールド分離 20171129 ↑

public class InteriaManager : MonoBehaviour {
    // ネコのツメとぎ
    [SerializeField]
    private Image _catTumetogi = null;
    // 部屋
    [SerializeField]
    private Image _floor = null;
    // ラグ
    [SerializeField]
    private Image _rug = null;
    // 壁紙
    [SerializeField]
    private Image _wall = null;
    // 椅子
    [SerializeField]
    private SpriteRenderer[] _chair = null;
    // テーブル
    [SerializeField]
    private SpriteRenderer[] _desk = null;
    // 入口のドア
    [SerializeField]
    private Image _door = null;
    // ネコのドア
    [SerializeField]
    private Image _neko_door = null;

    // Use this for initialization
    void Awake () {

    }

    // Use this for initialization
    void Start () {
        // Runs once at Start and Update does nothing, so later saved changes are not picked up by
        // this script.
        Syoki();
    }

    // 初期
    void Syoki() {
        // 部屋
        _floor.sprite = MySpriteManager.Sprite_Floor_01.GetSpriteByName("Floor-01", "Floor-01_" + DateManager.My_Background[1]);
        // ラグ
        _rug.sprite = MySpriteManager.Sprite_Rug_01.GetSpriteByName("Rug-01", "Rug-01_" + DateManager.My_Background[2]);
        // 壁紙
        _wall.sprite = MySpriteManager.Sprite_Wall_01.GetSpriteByName("Wall-01", "wall-01_" + DateManager.My_Background[0]);
        // 椅子
        for (int i = 0; i < _chair.Length; i++) {
            // My_Chair is read at the renderer's index, so it needs at least as many entries as
            // _chair; a value of -1 or less hides that chair.
            int nam = DateManager.My_Chair[i];
            if (nam <= -1) {
                _chair[i].gameObject.SetActive(false);
            }
            else {
                // For example, a saved number of 3 loads Chair-01_3.
                _chair[i].sprite = MySpriteManager.Sprite_Chair_01.GetSpriteByName("Chair-01", "Chair-01_" + nam);
            }
        }
        // テーブル
        for (int i = 0; i < _desk.Length; i++) {
            int nam = DateManager.My_Desk[i];
            // Desks are hidden only for exactly -1; any other negative number still builds a
            // sprite name.
            if (nam == -1) {
                _desk[i].gameObject.SetActive(false);
            } else {
                _desk[i].sprite = MySpriteManager.Sprite_Desk_01.GetSpriteByName("Desk-01", "Desk-01_" + nam);
            }
        }
   }

	// Update is called once per frame
	void Update () {

    }
}
