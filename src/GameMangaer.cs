/*
 * Plays a scripted scene chosen by DateManager.Story_Move: 0 shows the first background, starts
 * BGM4 and calls opning_start after half a second, while 1 shows the second background, starts
 * BGM0 and calls ending_start. Each CharSerifu_End call passes the next line number to
 * CharManager.Syoki_Set and advances _ugoki. The last step of each branch marks a Story entry,
 * saves, stops the music and starts the fade-in object.
 */
using UnityEngine;

public class GameMangaer : MonoBehaviour {

	[SerializeField]
	private GameObject[] _haikei;
	[SerializeField]
	private CharManager _charManager;
	[SerializeField]
	private GameObject _fadeIN_Obj;
	[SerializeField]
	private FadeIN _fadeIN;
	/// <summary>
	/// Step counter: 1 to 8 for the opening, 12 to 19 for the ending; any other value makes
	/// CharSerifu_End do nothing.
	/// </summary>
	int _ugoki;

	void Awake () {

	}

	// Use this for initialization
	void Start () {
		// The fade object stays inactive until the last step of a branch switches it on.
		_fadeIN_Obj.SetActive(false);
		switch(DateManager.Story_Move){
		case 0:
			_haikei[0].SetActive(true);
			_haikei[1].SetActive(false);
			// Invoke looks the method up by name, so renaming opning_start or ending_start breaks
			// the delayed call.
			Invoke ("opning_start", 0.5f);
			SingletonMonoBehaviour<AudioManager>.Instance.StopBGM ();
			SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM ("BGM4");
			break;
		case 1:
			_haikei[0].SetActive(false);
			_haikei[1].SetActive(true);
			Invoke ("ending_start", 0.5f);
			SingletonMonoBehaviour<AudioManager>.Instance.StopBGM ();
			SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM ("BGM0");
			break;
		default:
			break;
		}
	}
	void opning_start(){
		_charManager.Syoki_Set(0,gameObject,true);
		_ugoki = 1;
	}
	void ending_start(){
		_charManager.Syoki_Set(91,gameObject,true);
		_ugoki = 12;
	}
	
	// Update is called once per frame
	void Update () {

	}
	public void CharSerifu_End(){
		switch(_ugoki){
		case 1:
			_charManager.Syoki_Set(1,gameObject,true);
			_ugoki = 2;
			break;
		case 2:
			_charManager.Syoki_Set(2,gameObject,true);
			_ugoki = 3;
			break;
		case 3:
			_charManager.Syoki_Set(3,gameObject,true);
			_ugoki = 4;
			break;
		case 4:
			_charManager.Syoki_Set(4,gameObject,true);
			_ugoki = 5;
			break;
		case 5:
			_charManager.Syoki_Set(5,gameObject,true);
			_ugoki = 6;
			break;
		case 6:
			_charManager.Syoki_Set(6,gameObject,true);
			_ugoki = 7;
			break;
		case 7:
			_charManager.Syoki_Set(7,gameObject,true);
			_ugoki = 8;
			break;
		case 8:
			DateManager.Story[0] = 1;
			DateManager.DateSaveAll ();
			SingletonMonoBehaviour<AudioManager>.Instance.StopBGM ();

			_fadeIN_Obj.SetActive(true);
			_fadeIN.FadeIn();
			break;
		case 12:
			_charManager.Syoki_Set(92,gameObject,true);
			_ugoki = 13;
			break;
		case 13:
			_charManager.Syoki_Set(93,gameObject,true);
			_ugoki = 14;
			break;
		case 14:
			_charManager.Syoki_Set(94,gameObject,true);
			_ugoki = 15;
			break;
		case 15:
			_charManager.Syoki_Set(95,gameObject,true);
			_ugoki = 16;
			break;
		case 16:
			_charManager.Syoki_Set(96,gameObject,true);
			_ugoki = 17;
			break;
		case 17:
			_charManager.Syoki_Set(97,gameObject,true);
			_ugoki = 18;
			break;
		case 18:
			_charManager.Syoki_Set(98,gameObject,true);
			_ugoki = 19;
			break;
		case 19:
			DateManager.Story[1] = 1;
			DateManager.DateSaveAll ();
			SingletonMonoBehaviour<AudioManager>.Instance.StopBGM ();
			
			_fadeIN_Obj.SetActive(true);
			_fadeIN.FadeIn();
			break;
		default:
			break;
		}
	}
}
