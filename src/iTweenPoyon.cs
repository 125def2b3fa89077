/*
 * PoyonStart runs a three-step squash: grow to bigScale, shrink to smallScale, return to 1, each
 * step begun by the previous tween's oncomplete.
 */
using UnityEngine;

public class iTweenPoyon : MonoBehaviour {

	[SerializeField] private float bigScale = 1.2f;
	[SerializeField] private float smallScale = 0.8f;
	[SerializeField] private float _speed = 0.2f;


	/// <summary>
	/// Waits 0.1 s first; the later steps are named as strings, so renaming them breaks the chain.
	/// </summary>
	public void PoyonStart()
	{
		//大きくする
		iTween.ScaleTo(gameObject, 
			iTween.Hash("x", bigScale,"y",bigScale,"time",_speed,"easetype","easeOutCubic","oncomplete","bigScale_end","delay",0.1f));
	}


	/*-- 段々小さく --
	 * _speed 
	 * 
	 * @
	 * 
	 * 
	 * 
	 */

	//bigからsmallへ
	void bigScale_end()
	{
		//小さくする
		iTween.ScaleTo(gameObject, iTween.Hash("x",smallScale,"y",smallScale,"time",_speed,"easetype","easeInQuart","oncomplete","smallScale_end"));//1.2→0.8へ
	}

	//smallから本来の大きさへ
	void smallScale_end()
	{
		//元の大きさに戻す
		iTween.ScaleTo(gameObject, iTween.Hash("x",1f,"y",1f,"time",_speed,"easetype","linearTween"));//0.8→1.0へ
	}



}
