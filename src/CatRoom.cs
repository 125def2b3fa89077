/*
 * Runs the idle animation of one cat in the room and forwards taps on it to CatMainMangaer. Every
 * 3 to 5 seconds it sets the Animator's "Ugoki" to a random value from _taikityu; Gohan_Start sets
 * _tap_Ng, which pauses both idling and taps during feeding until Gohan_End clears it.
 */
using UnityEngine;

public class CatRoom : MonoBehaviour {

 	private int _syu;
 	private CatLevelMangaer _catLevelMangaer;
 	private bool _cafe_chk;
 	private Animator _animator;
 	private float _cntTime;
 	private CatMainMangaer _catMainMangaer;
 	private bool _tap_Ng;

	private int[] _taikityu = new int[4]{1,2,3,6};

	private void Awake(){}
	void Start () {}
	void Update ()
	{
		if (!_tap_Ng) {
			_cntTime -= Time.deltaTime;
			if (_cntTime < 0) {
				cat_ugoki ();
			}
		}
	}

	private void cat_ugoki()
	{
		_cntTime = Random.Range (3f, 5f);
		int rand = Random.Range (0, _taikityu.Length);
		_animator.SetInteger ("Ugoki", _taikityu[rand]);
	}

	/// <summary>
	/// Must run before the first Update, because it finds the managers by tag and fetches the
	/// Animator.
	/// </summary>
	public void Syoki_Set(int nam)
	{
		_tap_Ng = false;
 		_catLevelMangaer = GameObject.FindWithTag ("CatLevelMangaer_catRoom").GetComponent<CatLevelMangaer> ();
 		_catMainMangaer = GameObject.FindWithTag ("CatMainMangaer").GetComponent<CatMainMangaer> ();
 		_syu = nam;
 		_catLevelMangaer.Canvas_Put (gameObject,_syu,_syu);
 		_animator = GetComponent<Animator>();
		cat_ugoki ();
	}

	public void Set_Cafe_chk(bool chk) {
		_cafe_chk = chk;
	}

	public void TapGameObject ()
	{
		if (!_tap_Ng) {
			_catMainMangaer.Cat_Tap (_syu, _cafe_chk);
		}
	}

	public void Gohan_Start()
	{
		_tap_Ng = true;
		_animator.SetInteger ("Ugoki", 9);
	}

	public void Gohan_End()
	{
		_tap_Ng = false;
		cat_ugoki ();
	}
}
