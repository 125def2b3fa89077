/*
 * Enables this object's 3D and 2D colliders only while a camera tagged MainCamera renders it.
 * OnWillRenderObject raises the flag during rendering, and the next Update copies the flag onto
 * the colliders and then clears it. As a result, the colliders follow visibility one frame behind.
 */
using UnityEngine;

public class IsRendered : MonoBehaviour
{
	//タグを追加して下記に設定すると、カメラ側の設定が不要になります。
	private const string MAIN_CAMERA_TAG_NAME = "MainCamera";

	//表示フラグ
	private bool _isRendered;

	void Update()
	{
		if (GetComponent<Collider>())
		{
			GetComponent<Collider>().enabled = _isRendered;
		}

		if (GetComponent<Collider2D>())
		{
			GetComponent<Collider2D>().enabled = _isRendered;
		}

		//新しいフレームが描画される前にフラグを初期化
		_isRendered = false;
	}

	// カメラの視界内に在るか調べる
	void OnWillRenderObject()
	{
		//実行中のカメラのタグが"MainCamera"か調べる。
		if (Camera.current.tag == MAIN_CAMERA_TAG_NAME)
		{
			//フラグセット
			_isRendered = true;
		}
	}
}
