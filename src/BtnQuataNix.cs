using UnityEngine;

/// <summary>
/// ねこびと広場用のボタン
/// </summary>
public class BtnQuataNix : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	//ボタン
	//ねこびと広場へ飛ばすURLを開く
	public void Btn_CR ()
	{
		// Hands the page to the device's external browser, and the app goes to the background.
		Application.OpenURL ("http://plaza.example");
	}


}
