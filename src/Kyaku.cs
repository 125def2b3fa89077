/*
 * Runs one cafe customer whose state is a shared integer, CafeTimeManger.K_Ugoki, indexed by this
 * customer's slot number. Each frame move_kyaku checks whether that value has changed since the
 * last frame, and only then acts: it sets the animator, starts a two-point iTween walk, spawns
 * order bubbles, speech bubbles or point sprites, or updates the table dishes. Set_MyNamber must
 * run before Start, because syoki indexes the shared arrays with the slot number, and that number
 * is -1 until it is set. When a walk ends, iTween calls CompleteHandler, which moves the shared
 * state on. Taps arrive through TapGameObject, which checks the selected dish against this slot's
 * order list.
 */
using UnityEngine;
using System.Collections.Generic;

public class Kyaku : MonoBehaviour {
	[SerializeField] private GameObject _cafePoint;

	//客のお金
	[SerializeField] private GameObject[] _moneyObj;

	//客のリアクション
	[SerializeField] private GameObject _yorokobi;
	[SerializeField] private GameObject _ikari;

	/// <summary>
	/// _cafeP is indexed by the point value minus 1 in cafePoint_Set. _money is indexed by the
	/// amount band in moneyPoint_Set, which can be 0 to 4, so it needs five entries.
	/// </summary>
	[SerializeField] private GameObject[] _cafeP;
	[SerializeField] private GameObject[] _money;


	CafeTimeManger _cafeTimeManger;
	CharPutManager _charPutManager;
	Serect_Ryouri _serect_Ryouri;
	RyouriGloop _ryouriGloop;


	private Animator _animator;

	/// <summary>
	/// Slot index into every CafeTimeManger per-customer array; -1 until Set_MyNamber is called.
	/// </summary>
	int _myNamber = -1 ;
	/// <summary>
	/// Last state handled, so each state's actions run once rather than every frame.
	/// </summary>
	int _oldUgoki = -1;

	// 猫が遊ぶポーズの配列
	private int[] _nekoasobi = {8,9,10};
	//移動
	private Transform[] _target;
	Transform[] _path;
	private float _speed ;

	MenuTyumonMangaer _menuTyumonMangaer;
	HukidashiMangaer _hukidashiMangaer;

	BoxCollider2D _box2D;

	Interia_Door _door;


	private void Awake()
	{
		_animator = GetComponent<Animator>();

		_cafeTimeManger = GameObject.FindWithTag("Cafe1").GetComponent<CafeTimeManger>();
		_charPutManager = GameObject.FindWithTag("CafeMainManager").GetComponent<CharPutManager>();
		_menuTyumonMangaer = GameObject.Find("MenuTyumonMangaer").GetComponent<MenuTyumonMangaer>();
		_hukidashiMangaer  = GameObject.Find("MenuTyumonMangaer").GetComponent<HukidashiMangaer>();

		_serect_Ryouri = GameObject.Find("MenuManagaer").GetComponent<Serect_Ryouri>();
		_ryouriGloop = GameObject.Find("RyouriGloop").GetComponent<RyouriGloop>();
	}


	void Start () {
		syoki();
	}
	
	void Update () {
		
		move_kyaku();

	}



	//初期設定
	private void syoki(){

		_yorokobi.SetActive(false);
		_ikari.SetActive(false);

		_speed = 5.0f;

		// Sets the starting facing: targets 2, 4, 7, 9 and 11 get the flipped scale and Kyaku_muki
		// true; every other target gets the normal scale.
		switch ( CafeTimeManger.K_Target[_myNamber] )
		{
		case 2:
		case 4:
		case 7:
		case 9:
		case 11:
			sayu_chk(true);
			break;
		default:
			sayu_chk(false);
			break;
		}


		// On spawn, some stored states are swapped for a follow-up state through Kyaku_ugoki: 1
		// becomes 2, 9 becomes 23, 10 becomes 22, 13 becomes 24, 14 becomes 15 and 16 becomes 25.
		switch ( CafeTimeManger.K_Ugoki[_myNamber] )
		{
		case 1:
			_cafeTimeManger.Kyaku_ugoki( _myNamber, 2);
			break;
		case 9:
			_cafeTimeManger.Kyaku_ugoki( _myNamber, 23);
			break;
		case 10:
			_cafeTimeManger.Kyaku_ugoki( _myNamber, 22);
			break;
		case 13:
			_cafeTimeManger.Kyaku_ugoki( _myNamber, 24);
			break;
		case 14:
			_cafeTimeManger.Kyaku_ugoki( _myNamber, 15);
			break;
		case 16:
			_cafeTimeManger.Kyaku_ugoki( _myNamber, 25);
			break;
		default:
			break;
		}			

		// States 0 to 8 and 20 draw the served dishes on this table; any other state draws empty
		// plates instead.
		switch ( CafeTimeManger.K_Ugoki[_myNamber] )
		{
		case 0:
		case 1:
		case 2:
		case 3:
		case 4:
		case 5:
		case 6:
		case 7:
		case 8:
		case 20:
			_ryouriGloop.Desk_Ryouri_Put( _myNamber );
			break;
		default:
			_ryouriGloop.Desk_Ryouri_Clear( _myNamber );
			break;			

		}		
	
	
	}



	// 客の動き
	void move_kyaku(){
		
		if( _oldUgoki != CafeTimeManger.K_Ugoki[_myNamber]){

			switch ( CafeTimeManger.K_Ugoki[_myNamber] )
			{
			// The door found here is cached in _door, and state 15 reuses it to run Door_Open
			// again.
			case 0:
				_animator.SetInteger("Ugoki",7);

				//扉が開いていない間は扉を開く処理へ
				_door=  GameObject.FindWithTag ("Door").GetComponent<Interia_Door>();

				_door.Door_Open();
				SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE4");
				break;
			case 1:
				_animator.SetInteger("Ugoki",0);
				// The walk's completion callback receives the state current at the start of the
				// walk (1 here), and CompleteHandler turns that into state 2.
				move_loot(0);
				break;
			case 2:
				_animator.SetInteger("Ugoki",1);
				break;

			case 3:
				_animator.SetInteger("Ugoki",2);
				break;

			case 4:
				_animator.SetInteger("Ugoki",3);
				_menuTyumonMangaer.Pre_Put(_myNamber);
				break;

			case 5:
				_menuTyumonMangaer.Destroy_menyu(_myNamber);
				break;

			// お客の動きの文字表示（注文を受けました）
			case 6:

				cafePoint_Set( _myNamber , 1 , 1);

				break;
			// お客の動きの文字表示（食事中）
			case 20:

				_animator.SetInteger("Ugoki",13);
				_ryouriGloop.Desk_Ryouri_Put( _myNamber );
				break;


			// お客の動きの文字表示（呼んでくれかわらない…）
			case 7:
				_hukidashiMangaer.Set_hukidashi( _myNamber , 65);

				_animator.SetInteger("Ugoki",15);
				break;

			case 8:
				_animator.SetInteger("Ugoki",6);
				break;

			// お客の動きの文字表示（お会計します）
			case 9:

				_animator.SetInteger("Ugoki",5);

				cafePoint_Set( _myNamber , 1 , 2);
				_ryouriGloop.Desk_Ryouri_Clear( _myNamber );
				break;
			// お客の動きの文字表示（お会計です）
			case 10:

				moneyPoint_Set( _myNamber);

				_animator.SetInteger("Ugoki",17);
				break;

			case 11:
				_animator.SetInteger("Ugoki",0);
				move_loot(1);
				break;

			// 猫とあそぶ動き
			case 12:
				// Random.Range with ints excludes the upper bound, so the index is 0 to 2 and the
				// pose is 8, 9 or 10.
				int neko_set = Random.Range(0,_nekoasobi.Length);
				_animator.SetInteger("Ugoki", _nekoasobi[neko_set]);
				break;
			// 猫とあそぶの文字表示（猫にメニューパワーポイント付与）
			case 13:
				cafePoint_Set( _myNamber , 2 , -1);

				_animator.SetInteger("Ugoki",18);
				break;


			// 猫とあそぶの文字表示（ごちそうさま）
			case 14:
				_menuTyumonMangaer.Destroy_menyu(_myNamber);
				_ryouriGloop.Desk_Ryouri_Destroy( _myNamber );

				_animator.SetInteger("Ugoki",0);
				move_loot(2);
				break;

			case 15:
				// The door lookup is repeated when _door is null, which happens if this customer
				// never passed through state 0 in this object's lifetime.
				_charPutManager.Destroy_Obj_kyaku(_myNamber);
				//扉が閉じていない間は扉を閉じる処理へ


				if (_door == null)
				{
					GameObject.FindWithTag ("Door").GetComponent<Interia_Door>().Door_Open();					
				}
			else
				{
					_door.Door_Open();
				}
				_ryouriGloop.Desk_Ryouri_Destroy( _myNamber );
				break;

			case 16:
				_hukidashiMangaer.Set_hukidashi( _myNamber , 66);

				_animator.SetInteger("Ugoki",15);
				break;

			case 17:
				_hukidashiMangaer.Set_hukidashi( _myNamber , 64);
				_animator.SetInteger("Ugoki",16);
				break;

			case 18:
				_animator.SetInteger("Ugoki",7);
				break;

			case 19:
				_animator.SetInteger("Ugoki",15);
				break;

			// お客の動きの文字表示（猫にご飯あげにきました）
			case 21:
				_hukidashiMangaer.Set_hukidashi( _myNamber , 67);
				_animator.SetInteger("Ugoki",14);
				break;

			case 26:
				_hukidashiMangaer.Set_hukidashi( _myNamber , 65);
				_animator.SetInteger("Ugoki",15);
				break;
			}
			//かぶり防止
			_oldUgoki = CafeTimeManger.K_Ugoki[_myNamber];
		}
	}

	private void move_loot(int nam){

		// The path runs from the customer's current position to the target chosen by K_Target for
		// this slot.
		_path = new Transform[]{
			gameObject.transform,
			_target[ CafeTimeManger.K_Target[_myNamber] ]
		};

		Vector3[] pathArray =new Vector3[2];

		pathArray[0] = _path[0].transform.position;
		pathArray[1] = _path[1].transform.position;

		// Vector2.Distance ignores z. At speed 5, a 10-unit walk takes 2 seconds at a constant
		// pace.
		float distance = Vector2.Distance(pathArray[0], pathArray[1]);

		float time = distance/ _speed;


		iTween.MoveTo(
			gameObject,
			iTween.Hash (
				"path", _path,
				"time", time,
				"easetype","linear",
				"oncomplete", "CompleteHandler",
				"oncompleteparams",CafeTimeManger.K_Ugoki[_myNamber]
			)
		);


		muki_chk( _path );

	}

	// お辞儀した後目的地まで移動する前に向きを確認
	void muki_chk(Transform[] path){

		// Moving toward a larger local x faces right (sayu_chk(true)); an equal or smaller x faces
		// left.
		int path_cnt = path.Length;

		if( path[0].localPosition.x < path[path_cnt - 1].localPosition.x){
			sayu_chk(true);
		}
		else
		{
			sayu_chk(false);
		}
	}

	/// <summary>
	/// Writes the facing to the shared Kyaku_muki array and mirrors the sprite: true gives x scale
	/// -1, false gives 1.
	/// </summary>
	void sayu_chk(bool migi) {
		if (migi == true)
		{
			CafeTimeManger.Kyaku_muki[_myNamber] = true;

			transform.localScale = new Vector3(-1, 1, 1);
		}
		else
		{
			CafeTimeManger.Kyaku_muki[_myNamber] = false;

			transform.localScale = new Vector3(1, 1, 1);
		}
	}

	/// 移動完了時に呼び出されるメソッド.
	/// コールバックで呼び出されるのでオーバーロードしないとダメ
	void CompleteHandler(int nam)
	{
		// nam is the state that started the walk. 1 moves on to 2, 11 to 18, and 14 to 15; any
		// other value does nothing.
		switch ( nam )
		{
			// お客が入ってきたとき
			case 1:
				int set_nam = nam + 1 ;
				_cafeTimeManger.Kyaku_ugoki( _myNamber, set_nam );
				break;

			// 料理が扱った
			case 11:
				_cafeTimeManger.Kyaku_ugoki( _myNamber, 18 );

				// After state 11 the customer turns by target: 7, 9 and 11 face normal, 8, 10 and
				// 12 face flipped, and other targets keep their current facing.
				switch ( CafeTimeManger.K_Target[_myNamber] )
				{
					case 7:
					case 9:
					case 11:
						sayu_chk(false);
					break;
				case 8:
				case 10:
				case 12:	
					sayu_chk(true);
					break;
				}

				break;

			// ごちそうさまで店を出た時
			case 14:
				int save_ugoki = nam + 1 ;
				_cafeTimeManger.Kyaku_ugoki( _myNamber, save_ugoki );
				break;
		}

	}

	/// <summary>
	/// Stores the array reference, so later changes to the caller's target array show up in
	/// move_loot.
	/// </summary>
	public void Set_MyNamber( int nam, Transform[] target ){
		_myNamber = nam ;

		_target = target ;

	}



	// 画像にタッチしたらメニュー表示
	public bool TapGameObject() {

		// Acts only in state 4 with a dish selected (the selection is not -1). It returns true
		// when a dish was handed over, right or wrong.
		bool ret = false;

		if (CafeTimeManger.K_Ugoki[_myNamber] == 4)
		{

			if ( _serect_Ryouri.Get_serect_Ryouri() != -1)
			{
				

				ret = true;
			
				List<int> kyaku_menyu = new List<int>();
				List<int> tyumon = new List<int>();


				// Slots 3 and above all share the K_Menu3 and T_Menu3 lists.
				switch (_myNamber)
				{
				case 0:
					kyaku_menyu = CafeTimeManger.K_Menu0;
					tyumon      = CafeTimeManger.T_Menu0;
					break;
				case 1:
					kyaku_menyu = CafeTimeManger.K_Menu1;
					tyumon      = CafeTimeManger.T_Menu1;
					break;
				case 2:
					kyaku_menyu = CafeTimeManger.K_Menu2;
					tyumon      = CafeTimeManger.T_Menu2;
					break;
				default:
					kyaku_menyu = CafeTimeManger.K_Menu3;
					tyumon      = CafeTimeManger.T_Menu3;
					break;
				}

				int set_ryouri_nam = _serect_Ryouri.Get_serect_Ryouri();

				// The served dish stays in tyumon even when it was not ordered, so the table shows
				// it.
				tyumon.Add( set_ryouri_nam ) ;

				_cafeTimeManger.Ryouri_Cnt_Chk(set_ryouri_nam);
				_ryouriGloop.Desk_Ryouri_Put( _myNamber );

				bool flg = false;

				// Removes the first ordered item that matches the dish just served (the last in
				// tyumon); the dishes served before it already took their items.
				for (int i = 0; i < kyaku_menyu.Count && !flg; i++){
					// j starts at the last index, so the inner loop compares only the newest
					// serving, once per ordered item.
					for (int j = tyumon.Count - 1; j < tyumon.Count; j++){
						if (tyumon[j] == kyaku_menyu[i]){
							kyaku_menyu.RemoveAt(i);
							flg = true;
							break;
						}
					}
				}

				int judge;

				// Example: the order is [3,5]. Serving 5 leaves [3], which gives judge 0. Serving
				// 3 after that empties the list, which gives judge 2. Serving 7 matches nothing,
				// which gives judge 1.
				if (flg == false){
					judge = 1;
				}else if (kyaku_menyu.Count == 0){
					judge = 2;
				}else{
					judge = 0;
				}

				switch (judge)
				{
				case 0:
					_yorokobi.SetActive(true);
					Invoke("Destroy_yorokobi",1.0f);

					// After a partial serving, Tyumon_Ok rebuilds the bubble so it shows only the
					// items still owed.
					_menuTyumonMangaer.Tyumon_Ok(_myNamber);

					SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE15");
					break;
					
				case 1:
					_ikari.SetActive(true);
					Invoke("Destroy_ikari",2.0f);

					// With a wrong dish the customer goes to state 7 and the order bubble is
					// removed.
					_cafeTimeManger.Kyaku_ugoki(_myNamber , 7);
					_menuTyumonMangaer.Destroy_menyu(_myNamber);
					SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE16");
					break;

				case 2:
					_yorokobi.SetActive(true);

					Invoke("Destroy_yorokobi",1.0f);

					_cafeTimeManger.Kyaku_ugoki( _myNamber, 6 );
					_menuTyumonMangaer.Destroy_menyu(_myNamber);

					cafePoint_Set(_myNamber , 1, 0);

					// With a complete order, the menu point for this slot is added to
					// DateManager.CafePoint, and Tap_Syudou records that this slot was served by
					// tapping.
					int point = _cafeTimeManger.CafePoint_Chk_Menyu(_myNamber, 0);

					DateManager.CafePoint += point;

					SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE15");
					CafeTimeManger.Tap_Syudou[_myNamber] = true;

					break;
				}
			}
		}
		return ret;
	}

	//表示を消す
	private void Destroy_yorokobi() {
		_yorokobi.SetActive(false);
	}
	private void Destroy_ikari() {
		_ikari.SetActive(false);
	}


	// お会計ポイント付与
	void moneyPoint_Set(int nam){

		int kinggaku = _cafeTimeManger.Get_money_get(_myNamber);

		// The band is the first index whose DateManager.Kingaku threshold is above the amount, or
		// 4 when none is. Example: with thresholds 100 and 300 first, an amount of 150 gives band
		// 1.
		int point =4 ;
		for (int i = 0; i < 4; i++) {
			if( kinggaku < DateManager.Kingaku[i])
			{
				point = i;
				break;
			}
		}

		GameObject clone = Instantiate( _money[point] , new Vector3(0, 0, 0), Quaternion.identity ) as GameObject;
		// Parented two levels up so the coin does not move with the customer. It is placed 1 unit
		// above the customer and 0.2 closer on z.
		clone.transform.parent = gameObject.transform.parent.parent;

		clone.transform.localScale = new Vector3(1, 1, 1);

		float point_y = transform.localPosition.y + 1;
		float point_z = transform.localPosition.z - 0.2f;

		clone.transform.localPosition = new Vector3(transform.localPosition.x, point_y, point_z);
		Money_ObjBounce add_money = clone.GetComponent<Money_ObjBounce>();

		// A zero horizontal step means the coin bounces straight up and down, with its floor at
		// the customer's height.
		add_money.Syoki_Set( 0.0f, transform.localPosition.y);
		add_money.Kingaku_Set( kinggaku );

		clone.SetActive(true);
	}



	// カフェパワーポイントスプライト付与
	void cafePoint_Set(int nam , int syu, int coll ){

		// syu 1 takes the menu point for coll, and syu 2 takes the cat point. The value minus 1
		// becomes the prefab index. Any other syu leaves the index at 0, which shows the first
		// prefab with the value 1.
		int ret_point = 0 ;
		switch ( syu)
		{
		case 1:
			ret_point = _cafeTimeManger.CafePoint_Chk_Menyu(nam , coll) - 1;
			break;
		case 2:
			ret_point = _cafeTimeManger.Get_neko_cafePoint(nam) - 1;
			break;

		}
		GameObject clone = Instantiate( _cafeP[ret_point] , new Vector3(0, 0, 0), Quaternion.identity ) as GameObject;
		clone.transform.parent = gameObject.transform.parent.parent;

		clone.transform.localScale = new Vector3(1, 1, 1);

		float point_y = transform.localPosition.y + 1;
		float point_z = transform.localPosition.z - 0.1f;

		clone.transform.localPosition = new Vector3(transform.localPosition.x, point_y, point_z);
		Cafe_ObjBounce add_point = clone.GetComponent<Cafe_ObjBounce>();

		add_point.Syoki_Set( 0.0f, transform.localPosition.y);

		// Restores the real point value for display after it was used as a 0-based index.
		ret_point += 1;

		add_point.Point_Set( ret_point );

		clone.SetActive(true);
	}


}
