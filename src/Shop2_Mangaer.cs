/*
 * Runs entry to and exit from the Shop2 screen in two steps around CharManager.Syoki_Set, which is
 * given this object. _ugoki remembers which step was started. When CharSerifu_End runs after
 * entry, the item list is built and shown. After exit, the shop is hidden, the menu canvas and
 * help button return, and the music goes back to BGM1. While _ugoki is still 0, CharSerifu_End
 * does nothing.
 */
using UnityEngine;

public class Shop2_Mangaer : MonoBehaviour {
    [SerializeField]
    private GameObject _shop;
    [SerializeField]
    private GameObject _shop_Menu;
    [SerializeField]
    private Shop2_ItemTableViewController _shop2_ItemTableViewController;
    [SerializeField]
    private CharManager _charManager;
    [SerializeField]
    private GameObject _menuCanvas;

    [SerializeField]
    private HelpMangaer _helpMangaer;

    private int _ugoki;

    void Awake()
    {
        _shop.SetActive(false);
        _shop_Menu.SetActive(false);
    }
	// Use this for initialization
	void Start () {

	}

    public void In_Start()
    {
        _shop.SetActive(true);
        _charManager.Syoki_Set(119, this.gameObject,false);
        _ugoki = 1;
    }

    public void Out_Start()
    {
        _shop_Menu.SetActive(false);
        _charManager.Syoki_Set(120, this.gameObject,false);
        _ugoki = 2;
    }

    public void CharSerifu_End()
    {
        switch (_ugoki)
        {
            case 1:
                _shop2_ItemTableViewController.Syokiset();
                _shop_Menu.SetActive(true);
                        break;
            case 2:
                _shop.SetActive(false);
                _menuCanvas.SetActive(true);
                _helpMangaer.Btn_Put();
                SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
                SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("BGM1");
                break;
            default:
                break;
        }
    }

}
