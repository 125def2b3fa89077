using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// フェードイン
/// </summary>
public class FadeIN : MonoBehaviour
{

	//読み込み画像
	[SerializeField] private GameObject  _load;

	//番号検索用
	[SerializeField] private int  _nam;
	
	//色
	[SerializeField] private float[] _color = new float[3];

	// Use this for initialization
	void Start ()
	{

		// The loading image stays hidden until the fade-in completes.
		_load.SetActive (false);

	}


	//フェードイン
	public void FadeIn ()
	{

		// Tweens alpha from 0 to 1 over DateManager.Gamen_Speed seconds, and iTween calls SetValue
		// each frame.
		iTween.ValueTo (this.gameObject, iTween.Hash ("from", 0f, "to", 1f, "time", DateManager.Gamen_Speed, "onupdate", "SetValue", "oncomplete", "CompleteHandlerIn"));
	}

	//コールバックメソッド
	public void CompleteHandlerIn ()
	{
		// _nam picks what happens after the fade: 1 switches to screen 3 for the opening story
		// until Story[0] marks it seen and to screen 2 after that, 2 switches to screen 3 with
		// Story_Move set, and 3 loads the Game scene.
		_load.SetActive (true);
		switch (_nam) {

		case 1:			

			// This needs a RootManager object that carries a DateManager.
			DateManager _manager = GameObject.Find ("RootManager").GetComponent<DateManager> ();
			DateManager.Story_Move = 0;
			_manager.ScreenChange (DateManager.Story [0] == 0 ? 3 : 2);
			
			break;
			
		case 2:
			DateManager _manager2 = GameObject.Find ("RootManager").GetComponent<DateManager> ();
			// Story_Move is set before ScreenChange so the new screen can read it.
			DateManager.Story_Move = 1;
			_manager2.ScreenChange (3);
			
			break;

		case 3:
			Application.LoadLevel ("Game");
	
			break;
			
			
		default:
			break;
			
		}

	}


	//フェード開始
	private void SetValue (float alpha)
	{
		// Only alpha is animated; RGB comes from the three serialized _color entries.
		this.gameObject.GetComponent<Image> ().color = new Color (_color [0], _color [1], _color [2], alpha);
	}

}
