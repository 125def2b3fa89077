/*
 * Turns left-button input into messages to 2D objects. On each frame the button is held, the
 * collider under the pointer's world position receives DoragGameObject. On the frame of release it
 * receives TapGameObject instead. DontRequireReceiver lets objects without that method ignore the
 * message.
 */
using UnityEngine;
using UnityEngine.UI;

public class Raycast2DObject : MonoBehaviour {
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
		// 押している間
		if(Input.GetMouseButton(0))
		{
			Vector3 pointWorld = Camera.main.ScreenToWorldPoint(Input.mousePosition );
			Collider2D col2d = Physics2D.OverlapPoint(pointWorld);

			//ヒットした場合
			if(col2d)
			{
				// ヒットしたオブジェクトの取得
				GameObject go = col2d.transform.gameObject;

				// タップしたオブジェクトが持つスクリプトのmethodを呼び出す
				go.SendMessage("DoragGameObject", SendMessageOptions.DontRequireReceiver );
			}
		}

		if(Input.GetMouseButtonUp(0))
		{
			Vector3 pointWorld = Camera.main.ScreenToWorldPoint(Input.mousePosition );
			Collider2D col2d = Physics2D.OverlapPoint(pointWorld);

			//ヒットした場合
			if(col2d)
			{
				// ヒットしたオブジェクトの取得
				GameObject go = col2d.transform.gameObject;

				// タップしたオブジェクトが持つスクリプトのmethodを呼び出す
				go.SendMessage("TapGameObject", SendMessageOptions.DontRequireReceiver );
			}
		}
	}
}
