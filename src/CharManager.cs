/*
 * Shows a dialogue panel with a speaking character portrait and a blood overlay, fills it with
 * lines chosen by DateLoad.Char_All, and hands the text to the TextController on the same
 * GameObject. Syoki_Set picks the portrait from the first two list entries, slides portrait and
 * blood in with iTween, converts the remaining entries to strings through Language2.Gengo, and
 * starts the first line after _speed seconds. TextController calls Char_kuti and Char_toji for the
 * mouth and Btn_Exit after the last line. Btn_Exit slides everything out, then unvisible hides the
 * panel and sends CharSerifu_End to the object passed to Syoki_Set.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// 台詞管理
/// </summary>

public class CharManager : MonoBehaviour
{

	//キャラキャンパス
	[SerializeField] private GameObject  _charCanvas;
	//キャラ関係
	[SerializeField] private GameObject[] _char;
	//血反応
	[SerializeField] private GameObject _bood;
	//名前
	[SerializeField] private Text _nameText;


	//キャラの口アニメーション
	private Animator _kutiAnimator;
	//スクリプト
	private TextController _textController;
	
	//キャラ画像移動差分用
	private int _char_move;
	//キャラオブジェ
	private GameObject _charObj;

	//キャラ用
	[SerializeField] private GameObject path0;
	/// <summary>
	/// char_in slides the portrait from path0 to path1, and char_out slides it back.
	/// </summary>
	[SerializeField] private GameObject path1;
	//血用		
	[SerializeField] private GameObject path2;
	/// <summary>
	/// Same pair for the blood overlay: bood_in goes from path2 to path3, and bood_out goes the
	/// other way.
	/// </summary>
	[SerializeField] private GameObject path3;


	//呼出オブジェ
	private GameObject _callObj;
	
	/// <summary>
	/// Used both as the iTween duration and as the Invoke delay for serifu_start, char_obj_false
	/// and unvisible, which keeps those steps in step with the slides.
	/// </summary>
	private float _speed = 0.5f;

	//画像セット用
	private List<int> _charSet = new List<int> ();

	/// <summary>
	/// True from Syoki_Set until unvisible. While it is set, another Syoki_Set call only overwrites
	/// _boodOut.
	/// </summary>
	private bool _serihu_Put;

	//血の表示
	private bool _boodOut;

	//未遭遇黒ねこ用
	private bool _kuroneko;




	void Awake ()
	{

		_textController = this.GetComponent<TextController> ();
		
		for (int i = 0; i < _char.Length; i++) {
			_char [i].SetActive (false);
		}
		
		_charCanvas.SetActive (false);

		_bood.SetActive (false);

	}

	// Use this for initialization
	void Start ()
	{

	}


	//セット開始
	public void  Syoki_Set (int nam, GameObject obj, bool bood)
	{

		if (!_serihu_Put) {


			_serihu_Put = true;


			_bood.SetActive (true);
			
			_callObj = obj;
			
			_nameText.text = string.Empty;
			
			_charCanvas.SetActive (true);
			
			// Entry 0 selects the speaker type and the name text. Entry 1 selects the character
			// for types 1 and 2. Entries from index 2 onward are text indices, one per line.
			_charSet = DateLoad.Char_All [nam]; 

			if (_charSet != null) {

				//黒猫用
				_kuroneko = false;
				
				
				// Types 0, 8, 9, 10 and any unknown type show no portrait. Types 3, 4 and 5 use
				// portraits 11, 12 and 13. Types 6, 7 and 11 use portrait 14 and set _kuroneko.
				switch (_charSet [0]) {
					
				case 	0:		//名無し
					_charObj = null;
					break;
					
				case	1:		//ねこびと
				case    2:
					
					
					//指定がなければ
					switch (_charSet [1]) {

					// Random.Range with int bounds excludes the upper bound, so this picks
					// portrait 0, 1 or 2.
					case	0:
						//バタコ、シロヒゲ、ノワール			
						int ran = Random.Range (0, 3);
						_charObj = _char [ran];
						break;
						
					case	5:	//王様
						
					case	6:	//ナムタロウ				
					case	7:	//そあ
						
					case	8:	//紫式
					case	9:	//ブン太
					case	10:	//クロネコ
						
						// Ids 5 to 10 index _char directly, so id 8 shows _char[8]. Any other id
						// falls back to portrait 0.
						_charObj = _char [_charSet [1]];
						break;
						
					default:
						_charObj = _char [0];
						break;
						
					}

				
					break;
					
				case	3:		//名乗る　NPC 
					_charObj = _char [11];				
					break;
					
				case	4:		//名乗る　NPC 
					_charObj = _char [12];				
					break;
					
				case	5:		//名乗る　NPC 
					_charObj = _char [13];				
					break;
					
				case	6:		//クロCON でNoME（テキストすべて）
				case	7:		//黒ネコ
					_charObj = null;
					_charObj = _char [14];	
					_kuroneko = true;
					break;
					
				
				case	8:		//硬貨拾った時
					_charObj = null;
					break;
					
				case	9:		//経験値ゲット
					_charObj = null;
					break;


				case	10:		//体力回復
					_charObj = null;
					break;

				case	11:		//黒猫が攻撃された時
					_charObj = null;
					_charObj = _char [14];
					_kuroneko = true;
					break;


					
				default:
					
					_charObj = null;
					break;
					
				}



				//黒猫以外はそのまま口こねだし
				if (_charObj != null) {
					_charObj.SetActive (true);
					
					// No mouth animator is fetched for the black-cat portrait, and Char_kuti and
					// Char_toji check _kuroneko before using _kutiAnimator.
					if (!_kuroneko) {
						//キャラ画像のアニメーション
						_kutiAnimator = _charObj.transform.Find ("Kao/Kuti").GetComponent<Animator> ();				
					}

					char_in ();
				}
				
				//血の表表示後はなし
				if(!_boodOut) {
					// _boodOut still holds the value from the previous call here. If the blood was
					// left on screen last time, it is not slid in again.
					bood_in ();
				}

				_nameText.text = Language2.Gengo (_charSet [0]);



				//セリフ数を格納
				int ch_si = _charSet.Count - 2;
				// A list of 5 entries gives 3 lines: list entries 2 to 4 fill cha_moji[0] to
				// cha_moji[2].
				string[] cha_moji = new string[ch_si];
				
				for (int i = 2; i < _charSet.Count; i++) {					
					
					//インデックス値
					int hen = i - 2;
					
					//台詞格納用
					int ss = _charSet [i];
					
					//インデックス番号を通して言語を格納
					cha_moji [hen] = Language2.Gengo (ss);
					
					
					//効果音を挟む
					switch (ss) {
						
					// The sound plays while the lines are being gathered, so ids 62 and 79 sound
					// when the dialogue opens, not when their line is typed.
					case	62:
						//耳が千切れる音
					case	79:
						//くらっ音
						SingletonMonoBehaviour<AudioManager>.Instance.PlaySE ("SE11");
						break;
						
					default:
						break;
						
					}
					
					
				}
				
				
				//スクリプトに言語を格納
				_textController.Syoki_Set (cha_moji);
				//スクリプトでセリフをセット
				Invoke ("serifu_start" , _speed);


			} else {
				
				
				
			}


		}


		// Set last, so bood decides whether Btn_Exit and unvisible remove the blood for this
		// dialogue. A true value leaves it on screen for the next one.
		_boodOut = bood;

	}

	//キャラの登場アニメーション
	private void char_in ()
	{
		Vector3[] path = {
			path0.transform.position,
			path1.transform.position
		};
		
		iTween.MoveTo (_charObj, iTween.Hash (
			"path", path, "time", _speed, "easetype", "easeOutQuad",
			"oncomplete", "CompleteHandler"));

	}

	//キャラ退場アニメーション
	private void char_out ()
	{


		Vector3[] path = {
			path1.transform.position,
			path0.transform.position
		};

		iTween.MoveTo (_charObj, iTween.Hash (
			"path", path, "time", _speed, "easetype", "easeOutQuad",
			"oncomplete", "CompleteHandler"));

		// Hides the portrait once its slide-out has had _speed seconds. unvisible, on the same
		// delay, hides it too.
		Invoke ("char_obj_false" , _speed);

	}

	//キャラオブジェ消す
	private void char_obj_false ()
	{
		if (_charObj != null) {
			_charObj.SetActive (false);		
		}

	}
	
	//血の登場アニメーション
	private void bood_in ()
	{
		Vector3[] path = {
			path2.transform.position,
			path3.transform.position
		};
		
		iTween.MoveTo (_bood, iTween.Hash (
			"path", path, "time", _speed, "easetype", "easeOutQuad",
			"oncomplete", "CompleteHandler"));
		
	}
	
	//血の退場アニメーション
	private void bood_out (){


		Vector3[] path = {
			path3.transform.position,
			path2.transform.position
		};
		
		iTween.MoveTo (_bood, iTween.Hash (
			"path", path, "time", _speed, "easetype", "easeOutQuad",
			"oncomplete", "CompleteHandler"));
		
	}
	
	//見えなくする
	//上記moveコール後の処理
	private void  unvisible ()
	{

		_serihu_Put = false;

		if (_charObj != null) {
			_charObj.SetActive (false);
		}
		_charCanvas.SetActive (false);
		
		//血も消える
		if (!_boodOut) {
			// The blood stays visible when this dialogue was opened with bood true.
			_bood.SetActive (false);		
		}
		//呼び出し元に帰る
		_callObj.SendMessage ("CharSerifu_End", SendMessageOptions.DontRequireReceiver);
		
	}
	

	
	// Update is called once per frame
	void Update ()
	{



	}


	//口を開く
	public void Char_kuti ()
	{

		if (_charObj != null) {

			if(!_kuroneko){
				// Per the comments, an Ugoki value of 1 opens the mouth and 0 closes it.
				_kutiAnimator.SetInteger ("Ugoki", 1);
			}
		}

	}

	//口を閉じる
	public void Char_toji ()
	{

		if (_charObj != null) {
			if(!_kuroneko){
				_kutiAnimator.SetInteger ("Ugoki", 0);
			}
		}

	}

	//ボタン
	//OKボタン
	public void Btn_Exit ()
	{


		//キャラがいればキャラ
		if (_charObj != null) {
			char_out ();		
		}

		//血がいれば
		if (!_boodOut) {
			// The blood slides out only when Syoki_Set was given bood false.
			bood_out ();
		}
	

		//アニメーションが終わって消去メソッド移動
		Invoke ("unvisible" , _speed);


	}

	//血が表示されているか
	public bool Get_boodOut ()
	{
		return _boodOut;
	}

	//文字が画面に表示開始を促す
	private void serifu_start ()
	{
		// Starts the first line. Later lines are advanced by TextController.Btn_Put.
		_textController.SetNextLine ();
	}





}
