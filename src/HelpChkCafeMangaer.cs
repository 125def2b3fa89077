using UnityEngine;

// フィールド分離 20171129 ↓
using LansanorLibrary;
// フィールド分離 20171129 ↑

public class HelpChkCafeMangaer : MonoBehaviour {
    [SerializeField]
    private HelpMangaer _HelpMangaer = null;
    [SerializeField]
    private CharManager _charManager = null;


    /// <summary>
    /// Stays 0 when the help flag was already set, so CharSerifu_End then does nothing; it stays 6
    /// after the chain, so later calls run Help_Start(0) again.
    /// </summary>
    private int _ugoki;  // 動きの番号

    // Use this for initialization
    void Start () {
        if (DateManager.MyHelp[0] == 0) {
            _charManager.Syoki_Set(11, gameObject, true);  // 1
            _ugoki = 1;
        }
    }

    // Update is called once per frame
    void Update () {
        
    }

    public void CharSerifu_End() {
        switch (_ugoki) {
            case 1: // 1
                _charManager.Syoki_Set(12, gameObject, true);  // 2
                _ugoki = 2;
                break;
            case 2:
                _charManager.Syoki_Set(13, gameObject, true);  // 3
                _ugoki = 3;
                break;
            case 3:
                _charManager.Syoki_Set(14, gameObject, true);  // 4
                _ugoki = 4;
                break;
            case 4:
                _charManager.Syoki_Set(15, gameObject, true);  // 5
                _ugoki = 5;
                break;
            case 5:
                _charManager.Syoki_Set(16, gameObject, false);  // 6
                _ugoki = 6;
                break;
            case 6:
                _HelpMangaer.Help_Start(0);  // 7
                break;
            default:
                break;
        }
    }
}
