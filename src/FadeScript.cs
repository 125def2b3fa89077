/*
 * Fades the UI Image on this object by tweening its alpha with iTween. FadeIn runs alpha from 0 to
 * 1 over _speed seconds, calling SetValue on each update. On completion it notifies _obj and goes
 * straight into FadeOut, which runs alpha from 1 to 0 and sends a second notification.
 */
using UnityEngine;

public class FadeScript : MonoBehaviour {

	[SerializeField] GameObject _obj;
	private float _speed = 0.5f;
	[SerializeField] float[] _color = new float [3];

	// Use this for initialization
	void Start () {
	}

	public void FadeIn ()
	{
		iTween.ValueTo (gameObject, iTween.Hash ("from", 0f,
			"to", 1f,
			"time", _speed,
			"onupdate", "SetValue",
			"oncomplete", "CompleteHandlerIn"));

	}

	public void FadeOut ()
	{
		iTween.ValueTo (gameObject, iTween.Hash ("from", 1f,
			"to", 0f,
			"time", _speed,
			"onupdate", "SetValue",
			"oncomplete", "CompleteHandlerOut"));

	}

	public void CompleteHandlerIn() {
		_obj.SendMessage ("FadeScript_In_end", SendMessageOptions.DontRequireReceiver);
		FadeOut ();
	}

	public void CompleteHandlerOut() {
		_obj.SendMessage ("FadeScript_Out_end", SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// _color must hold at least three entries, used as red, green and blue on Color's 0-1 scale.
	/// </summary>
	private void SetValue (float alpha)
	{
		gameObject.GetComponent<UnityEngine.UI.Image>().color
			= new Color (_color[0], _color[1], _color[2], alpha);
	}
}
