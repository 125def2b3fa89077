/*
 * Opens and closes the third shop around a CharManager speech. In_Start and Out_Start each start a
 * line and record their step in _ugoki. CharSerifu_End then acts on that step: for step 1 it fills
 * and shows the item menu; for step 2 it hides the shop, restores the menu canvas and switches the
 * music to "BGM1".
 */
using UnityEngine;

public class Shop3_Mangaer : MonoBehaviour {

	[SerializeField]
	private GameObject _shop;
	[SerializeField]
	private GameObject _shop_Menu;
	[SerializeField]
	private Shop3_ItemTableViewController _shop3_ItemTableViewController;
	[SerializeField]
	private CharManager _charManager;
	[SerializeField]
	private GameObject _menuCanvas;
	[SerializeField]
	private HelpMangaer _helpMangaer;

	private int _ugoki;

	private void Awake()
	{
		_shop.SetActive (false);
		_shop_Menu.SetActive (false);
	}

	private void Start()
	{

	}

	public void In_Start()
	{
		_shop.SetActive (true);
		_charManager.Syoki_Set (122,gameObject, false);
		_ugoki = 1;
	}

	public void Out_Start()
	{
		_shop_Menu.SetActive (false);
		_charManager.Syoki_Set (123,gameObject, false);
		_ugoki = 2;
	}

	public void CharSerifu_End()
	{
		switch (_ugoki) {
			case 1:
				_shop3_ItemTableViewController.Syokiset();
				_shop_Menu.SetActive(true);
				break;
			case 2:
				_shop.SetActive(false);
				_menuCanvas.SetActive(true);
				_helpMangaer.Btn_Put();
				SingletonMonoBehaviour<AudioManager>.Instance.StopBGM ();
				SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM ("BGM1");

				break;
			default:
				
				break;
		}

	}
}
