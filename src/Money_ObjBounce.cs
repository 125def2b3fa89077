/*
 * Animates a dropped coin. It bounces under simple gravity from where it was spawned, then, when
 * tapped or auto-collected, flies to the object tagged ScoreZahyouMoney. At the end of the flight
 * it reports its amount to ScoreManager and destroys itself. Syoki_Set starts the bounce and
 * Kingaku_Set stores the amount.
 */
using UnityEngine;

public class Money_ObjBounce : MonoBehaviour {

	private int _kingku;

	float px;
	float py;
	float dx;

	float ground;

	float _objZ;

	/// <summary>
	/// Each floor contact uses up one; with 2, the second contact stops the coin.
	/// </summary>
	int cnt = 2;	// 跳ねる回数

	float g = -0.3f;	// 重力加速度
	float dy = 0.02f;	// 動く速度.

	bool _move = false;

	float _scoreX;
	float _scoreY;


	private bool _tap_chk = true;

	void Start () {

		// Start runs before the first Update, so px and py pick up the position the spawner
		// already set.
		px = gameObject.transform.position.x;
		py = gameObject.transform.position.y;
		_objZ = gameObject.transform.position.z;
	}
	//初期設定

	public void Syoki_Set( float _dx, float _ground )
	{
		dx = _dx;
		ground = _ground;

		_move = true;

	}

	void Update () {
		if (_move == true) {
			move ();
		}
	}
	//動き

	private void move()
	{
		// dy and dx are per-frame steps; only the gravity is scaled by frame time.
		dy += g * Time.deltaTime;

		px += dx;
		py += dy;

		if (py < ground) {
			cnt --;
			if (cnt > 0) {
				py = ground;
				// Each bounce reverses dy and keeps 90% of it, so -0.05 becomes 0.045. Motion also
				// stops if the result is below 0.003.
				dy *= -1;
				dy *= 0.9f;
				if (dy < 0.003) {
					_move = false;
				}
			} else {
				_move = false;
			} 

		}

		gameObject.transform.position = new Vector3(px,py,_objZ);
	}

	//お金格納
	private void CompleteHandler()
	{
		// Called by iTween through its oncomplete message when the flight ends.
		GameObject.FindWithTag("ScoreManager").GetComponent<ScoreManager>().MoneyPoint_Set(_kingku);

		Destroy(this.gameObject);

	}


	public void DoragGameObject()
	{
		_move = false;
		// Disabling the collider blocks a second tap and makes AutoGet skip this coin.
		GetComponent<BoxCollider2D>().enabled = false;

		Vector3 mouse_vecter = GameObject.FindWithTag("ScoreZahyouMoney").gameObject.transform.position;

		iTween.MoveTo (
			gameObject,
			iTween.Hash (
				"x", mouse_vecter.x
			,"y", mouse_vecter.y
			,	"time", 1.0f,
				"easetype","linear",
				"oncomplete", "CompleteHandler"
			)
		);

		// The sound plays only for a tap, because AutoGet clears _tap_chk first.
		if (_tap_chk == true) {
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE12");
		}
	}

	public void AutoGet()
	{
		if ( GetComponent<BoxCollider2D>().enabled == true) {
			_tap_chk = false;
			DoragGameObject ();
		}
	}

	public void Kingaku_Set( int nam ){
		_kingku = nam;

	}


}
