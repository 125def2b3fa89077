/*
 * Makes a dropped item bounce and then, when tapped, fly to a score point. Syoki_Set gives the
 * per-frame horizontal step and the floor height and starts the bounce, which Update advances.
 * DoragGameObject, called directly or through AutoGet, stops the bounce and tweens the object with
 * iTween to the ScoreZahyouCafe object. On arrival, CompleteHandler hands the Point_Set value to
 * ScoreManager and destroys the object.
 */
using UnityEngine;

public class Cafe_ObjBounce : MonoBehaviour { 
	private float px;
	private float py;
	private float dx;
	private int cnt = 2;//バウンドの回数 
	private float g = -0.3f;//加速度
	private float dy = 0.02f;//バウンドの強さ
	private float ground; //最も低い位置
	private float _objZ;

	private bool _move; 
	private float _scoreX;
	private float _scoreY; 
	private int _point;
	private bool _tap_chk = true;

	// -------------------------------- 
	// 初期化 
	// -------------------------------- 
	void Start () {
		px = gameObject.transform.position.x;  
		py = gameObject.transform.position.y; 
		_objZ = gameObject.transform.position.z;
	} 
	public void Syoki_Set(float _dx, float _ground){
		dx = _dx;
		ground = _ground;
		_move = true; 
	} 
	// -------------------------------- 
	// 移動 
	// -------------------------------- 
	/// <summary>
	/// Update
	/// </summary> 
	void Update () { 
		if (_move) {
			move (); 
		}
	}
	private void move(){ 
		dy += g * Time.deltaTime;

		//移動量を座標に足して次の座標を求める
		px += dx;
		py += dy; 

		//床より下の座標に行くのなら、跳ね返る
		if(py<ground){ 

			// cnt starts at 2, so the first floor hit bounces back at 90% speed and the second hit
			// ends the motion; a bounce slower than 0.003 also ends it.
			cnt --; 
			if (cnt > 0) { 
			
				py = ground; 
				dy *= -1; //反転
				dy *= 0.9f;//リアルに摩擦を加える

				//バウンドがだいぶ小さくなったらやめる
				if(dy<0.003){
					_move = false; 
				}
			} else {
				_move = false; 
			}
		} 
		//座標をオブジェクトに反映
		gameObject.transform.position = new Vector3(px, py,_objZ);
	}  
	private void CompleteHandler(){
		GameObject.FindWithTag ("ScoreManager").GetComponent<ScoreManager> ().CafePoint_Set (_point);
		Destroy (this.gameObject);
	} 
	// -------------------------------- 
	// ドラッグ処理 
	// -------------------------------- 
	/// <summary> 
	/// ドラッグターゲット（タップ処理）
	/// </summary> 
	public void DoragGameObject(){
		_move = false; 
		GetComponent<BoxCollider2D>().enabled = false;
		Vector3 moveTo =GameObject. FindWithTag ("ScoreZahyouCafe").gameObject.transform.position;
		iTween.MoveTo( gameObject,iTween.Hash("x",moveTo.x,"y",moveTo.y,"time",1f, "easetype","linear", "oncomplete", "CompleteHandler"));
		if (_tap_chk) {
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE ("SE14");
		}
	} 
	/// <summary> 
	/// 自動キャッチ（おけまるスター） 
	/// </summary> 
	public void AutoGet(){ 
		// A disabled collider means a flight has already started, so this won't start a second
		// one; clearing _tap_chk skips the tap sound.
		if (GetComponent<BoxCollider2D> ().enabled) {
			_tap_chk = false;
			DoragGameObject ();
		}
	} 
	/// <summary> 
	/// 移動時のポイント設定 
	/// </summary> 
	public void Point_Set(int nam){
		_point = nam; 
	}
}
