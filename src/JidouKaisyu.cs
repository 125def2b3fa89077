using UnityEngine;

// フィールド分離 20171129 ↓
using LansanorLibrary;
// フィールド分離 20171129 ↑

public class JidouKaisyu : MonoBehaviour {
    private float _cnt;
    /// <summary>
    /// After 8 seconds AutoGet is sent once; _move stops any repeat.
    /// </summary>
    private float _cntMax = 8;
    private bool _move = true;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if(_move == true) {
            _cnt += Time.deltaTime;
            if (_cnt > _cntMax) {
                _move = false;
                // SendMessage requires a receiver on this object or it logs an error.
                gameObject.SendMessage("AutoGet");
            }
        }
    }
}
