using UnityEngine;

public class YuraYuraUpDown : MonoBehaviour {

	[SerializeField] private float habaWidth;
	[SerializeField] private float habaHeight;
	[SerializeField] private float _speedY;
	[SerializeField] private float _speedX;
	[SerializeField] private float _rundom_haba;
	private float syokiX;
	private float syokiY;
	[SerializeField] private bool _up;
	private bool _right;
	[SerializeField] private bool _rundom;
	// Use this for initialization
	/// <summary>
	/// Awake this instance.
	/// </summary>
	void Awake () {
		// These are local positions, so the sway is measured from the start point relative to the
		// parent.
		syokiX = gameObject.transform.localPosition.x;//自分の今の座標
		syokiY = gameObject.transform.localPosition.y;

		_right = false;

		// The speed is picked once, in Awake. For example, 2 with _rundom_haba 0.5 gives a value
		// from 1.5 to 2.5.
		if(_rundom){//ランダムが選ばれたら
			float RandomMin = _speedX-_rundom_haba;//ここから＋−範囲をとる
			float RandomMax = _speedX+_rundom_haba;
			_speedX = Random.Range(RandomMin,RandomMax);//変数に代入
		}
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
		move_obj();

	}

	/*-- move_obj() --
	 * 
	 * 
	 * @var spe
	 * @var habaWidth
	 * @return 
	 * 
	 * iconをゆらゆら右左に動かしている。
	 * 
	 */

	void move_obj(){

		float y;
		float x;


		// When _right is true the object moves toward +x. The direction flips after passing syokiX
		// ± habaWidth.
		if(_right){//右に動く判定 
   			x = gameObject.transform.localPosition.x +_speedX * Time.deltaTime;

			if(x > syokiX + habaWidth){
				_right = false;
			}
	
		}else{
			x = gameObject.transform.localPosition.x -_speedX * Time.deltaTime;

			if(x < syokiX - habaWidth){
				_right = true;
			}
		}


		//ｙ方向の行き来

		//上に動く判定 
		if (_up) {
			// Vertical motion never reverses. The object is destroyed once it has moved habaHeight
			// from where it started.
			y = gameObject.transform.localPosition.y +_speedY * Time.deltaTime;
			if (y > syokiY + habaHeight) {
				my_Destroy ();
			}
		
		} else {
			y = gameObject.transform.localPosition.y -_speedY * Time.deltaTime;
			if (y < syokiY - habaHeight) {
				my_Destroy ();
			}
		}
			// This runs even in the frame Destroy was called, because Destroy takes effect at the
			// end of the frame.
			gameObject.transform.localPosition = new Vector3(x,y,gameObject.transform.localPosition.z);

	}

	/// <summary>
	/// My_ds the destroy.
	/// </summary>
	void my_Destroy(){
		Destroy (gameObject);
	}


}
