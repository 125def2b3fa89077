using UnityEngine;
using System.Collections;

public class Particle_Fall_Up : MonoBehaviour {

	//色変更までは利用しなかった

	[SerializeField] private GameObject _obj;
	[SerializeField] private int _syutugenSuu = 100; //初めのカウントを設定できるように変更
	[SerializeField] private float _syutugenKankaku = 0.2f;
	[SerializeField] private float mySclaeSmall = 0.4f;
	[SerializeField] private float mySclaeBig = 1.0f;
	[SerializeField] private int _sayuuHaba = 100;


	// Use this for initialization
	void Awake () {

	}

	/// <summary>
	/// Start this instance.
	/// </summary>
	void Start () {

	}

	/// <summary>
	/// Update this instance.
	/// </summary>
	void Update () {

	}


	/// <summary>
	/// Activeオブジェクトからコール。
	/// </summary>
	public void Syoki_Set(){
		// This spawns _syutugenSuu objects, one every _syutugenKankaku seconds. With 100 × 0.2
		// that takes 20 seconds. Each call starts its own coroutine.
		StartCoroutine ("obj_put", _syutugenSuu);
	}


	public void Out_Set(){
		// A count of 0 means the loop body never runs, so this spawns nothing.
		StartCoroutine ("obj_put", 0);
		// This reaches this object and every child, spawned ones included. Self_destroy(false) is
		// called wherever it is defined, and objects without it are skipped.
		BroadcastMessage ("Self_destroy", false, SendMessageOptions.DontRequireReceiver);
	}

	/*-- obj_put() ---
	 * 非アクティブオブジェクトのシュミレーション.
	 * 
	 * @var int cnt
	 * @var float _syutugenKankaku
	 * 
	 * @return 
	 * 
	 * 
	 */

	IEnumerator obj_put(int cnt){
		for (int i = 0; i < cnt; i++) {
			//Instantiateでオブジェクトを作ってそれをGameObject型でobjで保持する。
			GameObject obj = Instantiate(_obj, new Vector3 (0, 0, 0),Quaternion.identity)as GameObject;
			//生成されたobjの親を設定
			obj.transform.SetParent(gameObject.transform);
			//objの位置をランダムで決め

			int haba = Random.Range(-_sayuuHaba,_sayuuHaba);//xの位置をランダムに指定すr
			// The int Range above leaves out its max, so x runs from -100 to 99 by default. The
			// float Range includes both scale bounds.
			float myScale = Random.Range(mySclaeSmall,mySclaeBig);
			//特に気にする必要はないいちいち親のscalaの大きさに合わせると大変だから１に固定しておく
			//objのscaleを設定する
			obj.transform.localScale = new Vector3(myScale,myScale,1.0f);
			//親オブジェクトが設定されたらObjのlocalPositionで表示する位置を
			obj.transform.localPosition = new Vector3(haba,0,0);

			//活性化
			obj.SetActive(true);


			// The wait comes after each spawn, so the first object appears at once.
			yield return new WaitForSeconds(_syutugenKankaku);

		}

	}//objPUT end...


}
