/*
 * Switches between the menu screen and the cooking canvas. Btn_Cook_Start opens the canvas for
 * tool 0 and hides the menu and score canvases; Btn_Kigu opens it for a given tool. Both refresh
 * the tool buttons, the completion display and the dish list. Btn_Cook_End shows the menus again,
 * and BtnKiguManager.Btn_Exit calls it before hiding the canvas.
 */
using UnityEngine;
using UnityEngine.UI;


public class CookMainManagaer : MonoBehaviour
{
    [SerializeField] private GameObject _menuCanvas;
    [SerializeField] private GameObject _scoreCanvas;
    [SerializeField] private GameObject tyouriCanvasObj;
    [SerializeField] private BtnKiguManager _btnKiguManager;
    [SerializeField] private Conpleet _conpleet;
    [SerializeField] private RyouriItemTableViewController _ryouriController;

    void Awake()
    {
        ;
    }

    // Start is called before the first frame update
    void Start()
    {
        tyouriCanvasObj.SetActive(false);
    }

    //調理スタート
    public void Btn_Cook_Start()
    {
        _menuCanvas.SetActive(false);
        _scoreCanvas.SetActive(false);
        tyouriCanvasObj.SetActive(true);
        _btnKiguManager.Syoki();
        _conpleet.Syoki();
        // Syokiset runs before Btn_Kigu because Btn_Kigu skips a tool that is already selected.
        _ryouriController.Syokiset(0);
        _btnKiguManager.Btn_Kigu(0);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
    }

    //調理終了
    public void Btn_Cook_End()
    {
        _menuCanvas.SetActive(true);
        _scoreCanvas.SetActive(true);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
    }

    //キッチン指定
    public void Btn_Kigu(int nam)
    {
        tyouriCanvasObj.SetActive(true);
        _btnKiguManager.Syoki();
        _conpleet.Syoki();
        _ryouriController.Syokiset(nam);
        _btnKiguManager.Btn_Kigu(nam);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
    }
}
