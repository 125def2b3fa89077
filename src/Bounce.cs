// 弾むように落ちる

using UnityEngine;

public class Bounce : MonoBehaviour {


	// property 設定画面で弄れる p-pr s-sh～ f-fl～
	[SerializeField] private int cnt = 999;
	[SerializeField] private float dx = 0.01f;
	/// <summary>
	/// dy is not exposed in the inspector, so every bounce starts going up at 0.02 per frame.
	/// </summary>
	private float dy = 0.02f;	
	[SerializeField] private float g = -0.3f;
	[SerializeField] private float ground;


	// private field
	private float px;//現在の座標
	private float py;


	private float _objZ; //Z軸固定
	private bool _move;


	// Use this for initialization
	void Start () {
		//今の座標を代入
		px = gameObject.transform.position.x;
		py = gameObject.transform.position.y;
		_objZ = gameObject.transform.position.z;
		_move = true;

	}

	// Update is called once per frame
	void Update () {

		if(_move) move();

	}
	/* move()
	
	 * @abstract			Y， X軸について1frame毎に値を加算していくやつ
	 * @var int cnt			ある地点についての回数
	 * @var float dx		+方向へ動くときの加算値
	 * @var float dy		+方向へ動くときの加算値
	 * @var float g			-方向へ動くときの加算値
	 * @var float ground	地面を跳ねる高さ
	 * @var float px		これまでのX座標の値
	 * @var float py		これまでのY座標の値
	 * @return
	 * 
	 */

	void move(){

		//まずは-方向、+方向へ動かす
		dy += g * Time.deltaTime;
		// Gravity is scaled by deltaTime, but dx and dy are added once per frame. The path speed
		// therefore follows the frame rate.
		px += dx;
		py += dy;

		//y位置地点
		if(py < ground){
			// Each ground touch uses up one count. When it reaches 0 the object stops, even if it
			// is still bouncing.
			cnt--;//カウントダウン（ここの値を大きくすれば跳ねる回数が増える)

			//カウントが１以上なら ～つづける
			if(cnt > 0){
				py = ground;    //今のy座標下限を越えたら地面の位置に戻す

				// This flips dy and keeps 90% of it. For example, -0.05 becomes 0.045.
				dy *= -1;      //位置をマイナスにして+方向に動かす
				dy *= 0.9f;    //跳ねる減速度を反映させ加算する値を低くする

				//ある程度跳ねる力が落ちたら
				if(dy < 0.003){
					// A rebound slower than 0.003 per frame stops the motion. The object is still
					// moved to the ground this frame.
					_move = false;//スクリプト

				}
			}else{
				//カウントが0以下なら
				_move = false;
			}
		}

		//最後に現在の位置情報を書き換え
		gameObject.transform.position = new Vector3(px,py,_objZ);

	}

}
