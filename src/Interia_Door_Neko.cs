/*
 * Swaps the cat door between open and closed sprites, both picked in Awake from the saved door
 * number in My_Background[4]. Cat.CompleteHandler calls Door_Open when a cat leaves, and Update
 * closes the door once half a second has passed.
 */
using UnityEngine;
using UnityEngine.UI;

// フィールド分離 20171129 ↓
using LansanorLibrary;
// フィールド分離 20171129 ↑

public class Interia_Door_Neko : MonoBehaviour {
    // ネコのドア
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
    void Awake() {
        _nam = DateManager.My_Background[4];

        _close = MySpriteManager.Sprite_NekoDoor_Cloce_01.GetSpriteByName("NekoDoor_Cloce-01", "NekoDoor_Cloce-01_" + _nam);
        _open = MySpriteManager.Sprite_NekoDoor_Open_01.GetSpriteByName("NekoDoor_Open-01", "NekoDoor_Open-01_" + _nam);
    }

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        // The timer keeps falling after it crosses zero, so the closed sprite is reassigned every
        // frame until the next Door_Open; starting at 0, the door shows closed from the first
        // frame.
        _time_cnt -= Time.deltaTime;
        if (_time_cnt < 0) {
            door_Close();
        }
    }

    public void Door_Open() {
        _time_cnt = _time_max;
        _door.sprite = _open;
    }

    private void door_Close() {
        _door.sprite = _close;
    }
}
