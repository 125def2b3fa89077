 // radius↔rot は密接な関係がある

 

using UnityEngine;

public class Circle_motion : MonoBehaviour {

	public float px;
	public float py;
	public float rot;
	public float rot_speed = 50.0f;//方向
	public float radius = 2.0f;
	private float _objZ;

	// Use this for initialization
	void Start () {

		_objZ = gameObject.transform.position.z;

	}

	// Update is called once per frame
	void Update () {


		move();
	}

	void move(){
		// rot_speed is in degrees per second. The default 50 gives one full turn in 7.2 seconds.
		rot += rot_speed * Time.deltaTime; //1F毎秒ぎめ毎に１つのパーティクルが回る
		float angle = rot * Mathf.PI / 180.0f;
		// The object is placed radius away from (px, py) on the first Update, wherever it was
		// before.
		float x = px + Mathf.Cos(angle) * radius;
		float y = py + Mathf.Sin(angle) * radius;
		gameObject.transform.position = new Vector3(x,y,_objZ);
	}

}
