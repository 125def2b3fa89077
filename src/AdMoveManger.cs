using UnityEngine;
using System.Collections;

/// <summary>
/// マネージャー
/// </summary>

public class AdMoveManger : MonoBehaviour
{

	
	//ターゲットオブジェクト
	[SerializeField] private GameObject  _targetObj;

	//動画再生用オブジェクト
	private GameObject _obj;

	//音量設定用
	private float _vol;

	//端末の状態
	public enum SCENE_STATE
	{
		MAIN = 0, 			//メイン
		QUIT_WAIT,
		QUIT,
		END
	}
	
	//端末の状態:
	private SCENE_STATE sceneState;
	
	//初期化チェック用
	private bool	initialized = false;

	
	//アドフリ動画リワード用
	private AdfurikunMovieRewardUtility _au;

	//広告終了後の動画の結果
	private int _moveAd = -2;





	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{

		// Setup runs on the first Update rather than in Start, and it needs an object named
		// AdfurikunMovieRewardUtility to exist in the scene by then.
		if (!initialized) {
			
			initialized = true;
			
			GameObject _boot = GameObject.Find ("AdfurikunMovieRewardUtility");
			_au = _boot.GetComponent<AdfurikunMovieRewardUtility> ();
			
			// Registers this object to receive the MovieRewardCallback message.
			this._au.setMovieRewardSrcObject (this.gameObject);
		}
		
		// QUIT_WAIT goes to QUIT and then END on later frames, so Application.Quit runs one frame
		// after the wait state and only once.
		switch (this.sceneState) {
		case SCENE_STATE.MAIN:
			break;
			
		case SCENE_STATE.QUIT_WAIT:
			this.sceneState = SCENE_STATE.QUIT;
			break;
			
		case SCENE_STATE.QUIT:
			this.sceneState = SCENE_STATE.END;
			Application.Quit ();
			break;
			
		case SCENE_STATE.END:
			break;
			
		}

	}


	//広告再生完了後の処理
	private void MovieRewardCallback (ArrayList vars)
	{

	
		
		// The payload is expected to hold the result code, the network name and the network key,
		// in that order.
		int result = (int)vars [0];
		string adnetworkName = (string)vars [1];
		string adnetworkKey = (string)vars [2];
		// The raw result is stored before the switch, so Get_MoveAd reports every code, including
		// ones that trigger no action.
		_moveAd = result;

		// Only code 4, which means failure, and code 5, which means success, notify the target.
		// Codes 0 to 3 are recorded only.
		switch (result) {
			
		case 0:
			break;
			
		case 1:
			break;
			
		case 2:
			break;
			
		case 3:
			break;

		case 4: //広告が見れないNG
			move_ng ();
			break;


		case 5: //広告見たら進む
			item_get ();
			break;
			
		default:
			return;
		}




	}

	//広告再生開始
	public void Ad_Move (GameObject obj)
	{

		// _au stays null until the first Update, so a request before then goes straight to the
		// failure path.
		//ターゲットを格納
		_obj = obj;

		if (_au != null) {


			//動画広告再生
			this._au.playMovieReward ();

			//動画再生時は音量を0にする
			_vol = AudioListener.volume;
			// The current volume is saved first and is restored only by item_get or move_ng.
			AudioListener.volume = 0.0f;

		}
		else {

			//動画広告が見れない場合はNG処理
			move_ng ();

		}


	}

	//広告を見たら再生成功で移動
	private void item_get ()
	{

		// _obj is cleared after one notification, so repeated callbacks reach the target only
		// once.
		if (_obj != null) {

			//ターゲットにアイテムを付与するメソッドに移行
			_obj.SendMessage ("Ad_Move_End", SendMessageOptions.DontRequireReceiver);

			//広告再生確認用オブジェクトを削除
			_obj = null;

			//音量を戻す
			AudioListener.volume = _vol;

		}

	}

	//動画広告が見れない
	private void move_ng ()
	{
		
		// Same one-shot rule as success. With no target set, the volume is left untouched.
		if (_obj != null) {
			
			//ターゲットのNG用メソッドに移行
			_obj.SendMessage ("Ad_Move_Ng", SendMessageOptions.DontRequireReceiver);
			
			//広告再生確認用オブジェクトを削除
			_obj = null;
			
			//音量を戻す
			AudioListener.volume = _vol;
			
		}
		
	}

	//動画の結果を返す
	public int Get_MoveAd ()
	{
			
		return _moveAd;

	}







}
