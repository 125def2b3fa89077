using UnityEngine;
using UnityEngine.UI;

// フィールド分離 20171129 ↓
using LansanorLibrary;
// フィールド分離 20171129 ↑

public class Interia_Door : MonoBehaviour {
    // 入口のドア
    [SerializeField]
    private Image _door = null;
    // ドアの画像
    private Sprite _open;
    private Sprite _close;
    // ドアの番号
    private int _nam;
    private float _time_cnt;
    private float _time_max = 0.5f;

    // Use this for initialization
    void Awake () {
        // Background index 5 chooses the entrance door sprite pair.
        _nam = DateManager.My_Background[5];

        _close = MySpriteManager.Sprite_Door_Close_01.GetSpriteByName("Door_Close-01", "Door_Close-01_" + _nam);
        _open = MySpriteManager.Sprite_Door_Open_01.GetSpriteByName("Door_Open-01", "Door_Open-01_" + _nam);
    }

    // Use this for initialization
    void Start () {

    }

    // Update is called once per frame
    void Update () {
        // Counts down without bound, so the closed sprite is set every frame after 0.5 s;
        // Door_Open resets it.
        _time_cnt -= Time.deltaTime;
        if (_time_cnt < 0) {
            door_Close();
        }
    }

    // ドアを開ける
    public void Door_Open() {
        _time_cnt = _time_max;
        _door.sprite = _open;
    }

    //  0.5秒後　ドアを閉める
    private void door_Close() {
        _door.sprite = _close;
    }
}
