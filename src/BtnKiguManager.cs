/*
 * Builds the eight tool buttons of the cooking screen from DateManager.Kigu_Jyoutai and tracks
 * which one is selected. Awake finds the children BtnKigu0 to BtnKigu7, sets their background
 * sprite and level stars, and caches each button's stop overlay. Syoki later shows that overlay
 * for tools that are cooking or finished. Btn_Kigu switches the selection, marking the chosen
 * button with the aka sprite and refilling the dish list through
 * RyouriItemTableViewController.Syokiset.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnKiguManager : MonoBehaviour
{
    [SerializeField] private CookingTime _cookingTime;
    [SerializeField] private RyouriItemTableViewController _ryouriController;
    [SerializeField] private GameObject _tyouriCanvasObj;
    private GameObject[] _stopObj = new GameObject[8];

    [SerializeField] private Sprite btn_kigu_on;
    [SerializeField] private Sprite btn_kigu_off;
    [SerializeField] private Sprite btn_kigu_aka;
    private Image[] _btn_haikei = new Image[8];
    [SerializeField] private CookMainManagaer _cookMainManagaer;
    [SerializeField] private GameObject[] _starAll;

    private int _before_Btn_Nam;

    void Awake()
    {

        for (int i = 0; i < 8; i++)
        {
            GameObject obj = gameObject.transform.Find("BtnKigu" + i).gameObject;
            _stopObj[i] = obj.transform.Find("stop").gameObject;
            _btn_haikei[i] = obj.GetComponent<Image>();
            //未所持処理
            int jyoutai = DateManager.Kigu_Jyoutai[i];
            // State -1 hides the kigu picture and the stars. States 0, 1 and 2 hide the look child
            // and show stars for the tool's level.
            switch (jyoutai)
            {
                case -1:
                obj.transform.Find("kigu").gameObject.SetActive(false);
                _btn_haikei[i].sprite = btn_kigu_off;
                _starAll[i].SetActive(false);
                break;
                case 0:
                obj.transform.Find("look").gameObject.SetActive(false);
                _btn_haikei[i].sprite = btn_kigu_on;
                start_Set(DateManager.Kigu_Level[i], _starAll[i]);
                break;
                case 1:
                case 2:
                obj.transform.Find("look").gameObject.SetActive(false);
                _btn_haikei[i].sprite = btn_kigu_on;
                start_Set(DateManager.Kigu_Level[i], _starAll[i]);
                break;
                default :
                break;
            }
        }
    }

    /// <summary>
    /// Shows stars S1 to S5 up to the level: level 3 shows S1 to S3, a level of 5 or more shows all
    /// five, and 0 or less shows none.
    /// </summary>
    private void start_Set(int lv, GameObject obj)
    {
        for (int i = 0; i < 5; i++)
        {
            GameObject star = obj.transform.Find("S" + (i + 1).ToString()).gameObject;
            if (i < lv)
            {
                star.SetActive(true);
            }else{
                star.SetActive(false);
            }
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        Syoki();
        // Button 0 starts selected, so a first Btn_Kigu(0) does nothing, and the list for tool 0
        // then comes from CookMainManagaer's own Syokiset call.
        _before_Btn_Nam = 0;
        _btn_haikei[0].sprite = btn_kigu_aka;
    }

    //初期化
    public void Syoki()
    {
        for (int i = 0; i < 8; i++)
        {
            // Entries stay null until Awake has run, and Syoki can be reached from
            // CookingTime.Kigu_Riset before that.
            if (_stopObj[i] != null)
            {
                int jyoutai = DateManager.Kigu_Jyoutai[i];
                switch (jyoutai)
                {
                    case -1:
                    _stopObj[i].SetActive(false);
                    break;
                    case 0:
                    _stopObj[i].SetActive(false);
                    break;
                    case 1:
                    case 2:
                    _stopObj[i].SetActive(true);
                    break;
                    default :
                    break;
                }
            }
        }
    }

    //ボタンを押して調理設定するクック
    public void Btn_Kigu(int nam)
    {
        if (DateManager.Kigu_Jyoutai[nam]==-1)
        {//所持されてないので
        }else{
            // Tapping the button that is already selected changes nothing and plays no sound.
            if (_before_Btn_Nam != nam)
            {
                _ryouriController.Syokiset(nam);
                _btn_haikei[nam].sprite = btn_kigu_aka;
                _btn_haikei[ _before_Btn_Nam].sprite = btn_kigu_on;
                _before_Btn_Nam = nam;
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
            }
        }
    }

    //キッチン設定終了
    public void Btn_Exit()
    {
        _cookMainManagaer.Btn_Cook_End();
        _tyouriCanvasObj.SetActive(false);

    }



}
