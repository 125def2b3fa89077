using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// フェードアウト
/// </summary>
public class FadeOUT : MonoBehaviour
{

	//色
	[SerializeField] private float[] _color = new float[3];

	// Use this for initialization
	void Start ()
	{

		//フェードアウト
		FadeOut ();

	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}


	//フェードアウト
	public void FadeOut ()
	{
		// Runs from Start, so the overlay fades from opaque to clear as soon as the object is
		// enabled.
		iTween.ValueTo (this.gameObject, iTween.Hash ("from", 1f, "to", 0f, "time", DateManager.Gamen_Speed, "onupdate", "SetValue", "oncomplete", "CompleteHandlerOut"));
	}
	
	//コールバックメソッド
	public void CompleteHandlerOut ()
	{
		// The finished overlay deactivates itself so it no longer covers the screen.
		this.gameObject.SetActive (false);
	}
	
	//フェード開始
	private void SetValue (float alpha)
	{
		// Keeps the configured RGB and changes only alpha.
		this.gameObject.GetComponent<Image> ().color = new Color (_color [0], _color [1], _color [2], alpha);
	}

}
