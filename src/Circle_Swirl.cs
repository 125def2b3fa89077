 using UnityEngine;

public class Circle_Swirl : MonoBehaviour {

	// AddComponent→Effecj→Particle System　でEffectを作る

	public float px;
	public float py;
	public float rot;
	public float rot_speed = 5.0f;//方向
	public float henka = 0.3f;//変化
	private float _objZ;
	private float radius = 0.0f;


	// Use this for initialization
	void Start () {
		_objZ = gameObject.transform.position.z;
	}

	// Update is called once per frame
	void Update () {
		move();
	}

	/* ---------------------------- move ----------------------
	 * オブジェクトら子の動きかた
	 * 
	 * @var 
	 * 
	 */

	void move(){
		//公式
		radius += henka * Time.deltaTime;
		// rot goes up by rot_speed degrees every frame, but radius grows per second. Together they
		// trace an outward spiral around (px, py).
		rot += rot_speed;
		float angle = rot * Mathf.PI/180.0f;


		// px and py are the centre, not the start point. With radius at 0 the first frame puts the
		// object on the centre.
		float x = px + Mathf.Cos(angle)*radius;//rで始まる変数　は半径
		float y = py + Mathf.Sin(angle)*radius;

		gameObject.transform.position = new Vector3(x,y,_objZ);

	}
}
