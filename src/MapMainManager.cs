/*
 * Switches between the map screen and its sub-screens: three shop screens and a cat screen. Entry
 * buttons hide the map and menu canvases, activate the chosen screen, call its start method and
 * change the music. Exit buttons clear that shop's "new" flags in DateManager, start the shop's
 * exit, show the map again and redraw the badges. The badge objects in _newObj are set on Start
 * and again after each return from a shop or the cat screen.
 */
using UnityEngine;

public class MapMainManager : MonoBehaviour {
    [SerializeField]
    private CatMapMangaer _catMapMangaer;
    [SerializeField]
    private Shop1_Mangaer _shop1_Mangaer;
    [SerializeField]
    private Shop2_Mangaer _shop2_Mangaer;
    [SerializeField]
    private Shop3_Mangaer _shop3_Mangaer;
    [SerializeField]
    private CatGetMangaer _catGetMangaer;
    [SerializeField]
    private GameObject _mapCanvasObj;
    [SerializeField]
    private GameObject _shop1_MangaerObj;
    [SerializeField]
    private GameObject _shop2_MangaerObj;
    [SerializeField]
    private GameObject _shop3_MangaerObj;
    [SerializeField]
    private GameObject _catGetMangaerObj;
    [SerializeField]
    private GameObject _menuCanvas;
    [SerializeField]
    private MapTimeMangaer _mapTimeMangaer;

    /// <summary>
    /// Needs at least three entries: 0 for the Btn_Book shop, 1 for the Btn_Interior shop and 2 for
    /// the Btn_Kigu shop, matching the cases in new_end.
    /// </summary>
    [SerializeField]
    private GameObject[] _newObj;

    [SerializeField]
    private MenuManager _menuManager;

    /// <summary>
    /// In the opening state only the map canvas is visible, and every sub-screen object starts
    /// inactive.
    /// </summary>
    void Awake()
    {
        _mapCanvasObj.SetActive(true);
        _shop1_MangaerObj.SetActive(false);
        _shop2_MangaerObj.SetActive(false);
        _shop3_MangaerObj.SetActive(false);
        _catGetMangaerObj.SetActive(false);

    }
	// Use this for initialization
	void Start () {
        new_set();
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    private void new_set()
    {
        _newObj[0].SetActive(new_chk(DateManager.New_Recipe_Book));

        // The middle badge covers three flag arrays and lights up if any one of them holds a flag.
        _newObj[1].SetActive(new_chk(DateManager.New_Interior_deskSet) || new_chk(DateManager.New_Desk_Drink) || new_chk(DateManager.New_Desk_Food));

        _newObj[2].SetActive(new_chk(DateManager.New_Kigu));

    }

    /// <summary>
    /// Returns true as soon as any element equals exactly 1. An empty array gives false, and values
    /// other than 0 and 1 do not count.
    /// </summary>
    private bool new_chk(int[] hai)
    {
        bool hantei = false;
        for (int i=0;i<hai.Length;i++)
        {
            if (hai[i]==1)
            {
                hantei = true;break;
            }
        }

        return hantei;
    }

    /// <summary>
    /// Clears one group's flags and hides its badge; any nam other than 0, 1 or 2 does nothing.
    /// </summary>
    private void new_end(int nam)
    {
        switch (nam)
        {
            case 0:
                DateManager.New_Recipe_Book = end_chk(DateManager.New_Recipe_Book);
                _newObj[0].SetActive(false);break;
            case 1:
                DateManager.New_Interior_deskSet = end_chk(DateManager.New_Interior_deskSet);
                DateManager.New_Desk_Drink = end_chk(DateManager.New_Desk_Drink);
                DateManager.New_Desk_Food = end_chk(DateManager.New_Desk_Food);
                _newObj[1].SetActive(false); break;
            case 2:
                DateManager.New_Kigu = end_chk(DateManager.New_Kigu);
                _newObj[2].SetActive(false); break;
            default:break;
        }
    }

    /// <summary>
    /// Rewrites the given array in place, turning each 1 into 0 and leaving other values as they
    /// are. It then returns the same array, so assigning it back to DateManager keeps the same
    /// reference.
    /// </summary>
    private int[] end_chk(int[] hai)
    {
        for (int i = 0; i < hai.Length; i++)
        {
            if (hai[i] == 1)
            {
                hai[i] = 0;
            }
        }

        return hai;
    }

    public void Btn_Book_In()
    {
        _mapCanvasObj.SetActive(false);
        _shop1_MangaerObj.SetActive(true);
        _shop1_Mangaer.In_Start();
        _menuCanvas.SetActive(false);
        nyusyutu_Set();
    }

    public void Btn_Interior_In()
    {
        _mapCanvasObj.SetActive(false);
        _shop2_MangaerObj.SetActive(true);
        _shop2_Mangaer.In_Start();
        _menuCanvas.SetActive(false);
        nyusyutu_Set();
    }

    public void Btn_Kigu_In()
    {
        _mapCanvasObj.SetActive(false);
        _shop3_MangaerObj.SetActive(true);
        _shop3_Mangaer.In_Start();
        _menuCanvas.SetActive(false);
        nyusyutu_Set();
    }

    /// <summary>
    /// Shared by the three shop entries: it plays the click effect, then the shop music replaces
    /// the current track.
    /// </summary>
    private void nyusyutu_Set()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
        SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
        SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("BGM5");
    }

    public void Btn_Cat_In()
    {
        _mapCanvasObj.SetActive(false);
        _catGetMangaerObj.SetActive(true);
        _catGetMangaer.Syoki();
        _menuCanvas.SetActive(false);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
        SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
        SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("BGM6");
    }

    /// <summary>
    /// Flags are cleared before Btn_new_Chk and new_set run, so both see this shop's items as no
    /// longer new. The menu canvas stays hidden here; the shop manager turns it back on when its
    /// exit step ends.
    /// </summary>
    public void Btn_Book_Out()
    {
        new_end(0);
        _shop1_Mangaer.Out_Start();
        _mapCanvasObj.SetActive(true);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
        _menuManager.Btn_new_Chk();
        new_set();
    }

    public void Btn_Interior_Out()
    {
        new_end(1);
        _shop2_Mangaer.Out_Start();
        _mapCanvasObj.SetActive(true);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
        _menuManager.Btn_new_Chk();
        new_set();
    }

    public void Btn_Kigu_Out()
    {
        new_end(2);
        _shop3_Mangaer.Out_Start();
        _mapCanvasObj.SetActive(true);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
        _menuManager.Btn_new_Chk();
        new_set();
    }

    /// <summary>
    /// Unlike the shop exits, this closes the cat screen directly, so the menu canvas and the main
    /// music come back at once.
    /// </summary>
    public void Cat_Out()
    {
        _mapCanvasObj.SetActive(true);
        _mapTimeMangaer.Cat_Set();
        _catMapMangaer.Syoki_Set();
        _catGetMangaerObj.SetActive(false);
        _menuCanvas.SetActive(true);
        // StopSE cuts off any effect still playing from the cat screen before the exit click.
        SingletonMonoBehaviour<AudioManager>.Instance.StopSE();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
        SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
        SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("BGM1");
        _menuManager.Btn_new_Chk();
        new_set();
    }
}
