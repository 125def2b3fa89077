/*
 * Added at runtime to a dragged copy. Tween_Start moves it linearly to a given position, and
 * CompleteHandler destroys it when it arrives.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ryouri_Move_End : MonoBehaviour {
	private string _nam;

	void Start () {
	}
	
	void Update () {
	}
	/// <summary>
	/// 元の位置へ戻るトゥイーンを開始するメソッド
	/// </summary>
	/// <param name="start_obj">戻り先の位置情報</param>
	public void Tween_Start(Vector3 start_obj)
	{
		Vector3[] _path=new Vector3[2];
		_path[0]=this.gameObject.transform.position;//現在の位置
		_path[1]=start_obj;//戻り先の位置
		float _wait_path;
		_wait_path=Vector2.Distance (_path[0], _path[1]);
		// The duration makes the speed constant at 900 units per second. For example, 450 units
		// takes 0.5 s. Vector2.Distance ignores z.
		float _move=_wait_path/900;
		iTween.MoveTo( this.gameObject, iTween.Hash( "path", _path,"time",_move,"easetype", "linear","oncomplete", "CompleteHandler" ) );
		 
	}
	public void CompleteHandler(){
		GameObject.Destroy(this.gameObject);		
	}
}
