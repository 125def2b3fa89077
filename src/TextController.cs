/*
 * Types dialogue lines into uiText one character at a time, working with the CharManager on the
 * same GameObject. Syoki_Set loads the lines and resets the counters, and SetNextLine starts a
 * line. Update reveals characters in proportion to elapsed time. Btn_Put either shows the whole
 * current line at once, moves to the next line, or, after the last line, calls
 * CharManager.Btn_Exit. The character's mouth is opened when a line starts and closed when it is
 * fully shown.
 */
using System;

using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// 台詞文字制御
/// 台詞画面ではこのスクリプトに移動
/// </summary>
public class TextController : MonoBehaviour
{
	//台詞
	private string[] scenarios;

	//移動チェック
	private bool _move;
		
	//文字のまとめ
	private string currentText = string.Empty;
	//時間保持
	private float timeElapsed = 1f;
	//文字表示最大時間
	private float timeUntilDisplay;
	//現在の行
	private int currentLine;
 	//前回表示した文字数
	private int lastUpdateCharacter = -1;

	/// <summary>
	/// 文字表示の再生スピード
	/// </summary>
	[SerializeField, Range(0.001f, 0.3f)] private float intervalForCharacterDisplay = 0.05f;

	//uiテキストを取り出す
	[SerializeField] private Text uiText;
	//次の文字送りマーク
	[SerializeField] private GameObject  _nextImage;
	//OKマーク
	[SerializeField] private GameObject  _btnExit;

	//キャラスクリプト
	private CharManager _charManager;

	//クリックチェック
	private bool _btn_move;

	void Awake ()
	{

		_charManager = this.GetComponent<CharManager> ();

	}

	//完了
	public bool IsCompleteDisplayText
	{
		// A line that starts at t = 10 with a duration of 1.0 s counts as complete after t = 11.
		// After Syoki_Set, the values 1 and 0 make this true at any time past one second.
		get { return Time.time > timeElapsed + timeUntilDisplay; }
	}

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{

		if (_move) {

			// A 20-character line that is 0.4 s into a 1.0 s duration shows 8 characters. A
			// duration of 0, set by Btn_Put, sends the ratio to 1 once time passes the start, so
			// the whole line appears.
			int displayCharacterCount = (int)(Mathf.Clamp01 ((Time.time - timeElapsed) / timeUntilDisplay) * currentText.Length);


			//前回の表示文字数と異なるなら表示文字数を更新する
			if (displayCharacterCount != lastUpdateCharacter) {
				// The text is rewritten only when the visible count changes, not on every frame.
				uiText.text = currentText.Substring (0, displayCharacterCount);
				lastUpdateCharacter = displayCharacterCount;
		
				//全文字表示が完了したら
				if (IsCompleteDisplayText) {

					//次の文字送りマーク表示
					_nextImage.SetActive (true);

					//キャラ口
					_charManager.Char_toji ();


					//最後の文字ならかつ次の台詞がなければ
					if (currentLine == scenarios.Length) {
			

						//もしクリックマーク未表示なら表示
						if(!_charManager.Get_boodOut ()){
							// The OK button appears only when CharManager reports that the blood
							// is not being kept on screen.
							_btnExit.SetActive (true);
						}


						// Stops typing only after the last line is fully shown. Earlier lines keep
						// _move true until SetNextLine restarts it.
						_move = false;
					}
				}

			}

		}



	}


	//初期化用
	//クリックを押せるように
	//文字を消す
	//事前用意した会話の数を数える。.
	//次の文字送りマーク非表示
	//OKマーク非表示
	public void Syoki_Set (string [] moji)
	{
		// Re-enables input for a new dialogue. After the final press, Btn_Put ignores clicks until
		// this runs again.
		_btn_move = true;
		timeUntilDisplay = 0;
		timeElapsed = 1;
		currentLine = 0;
		lastUpdateCharacter = -1;
		uiText.text = string.Empty;
		scenarios = moji;
		_nextImage.SetActive(false);
		_btnExit.SetActive (false);
	}

	//文字が画面に表示開始を促す
	//次の文字送りマーク非表示
	//キャラ口開く
	//文字の再生数を開始
	//次の行へ移動
	//文字更新数を初期化
	public void SetNextLine ()
	{
		if (scenarios.Length > currentLine) {
			_move = true;
			_nextImage.SetActive(false);
			_charManager.Char_kuti ();



			currentText = scenarios [currentLine];
			// For example, 20 characters at 0.05 s each take 1.0 s.
			timeUntilDisplay = currentText.Length * intervalForCharacterDisplay;
			timeElapsed = Time.time;
			// Counts the lines started so far, so it equals scenarios.Length as soon as the last
			// line begins.
			currentLine++;
			lastUpdateCharacter = -1;
		}
	}



	//ボタン
	public void Btn_Put ()
	{
		

		if (_btn_move) {


			//すべての文字が表示されているなら
			if (IsCompleteDisplayText) {

				//音鳴らす
				SingletonMonoBehaviour<AudioManager>.Instance.PlaySE ("SE0");


				//次の行へまだあれば行く
				if (currentLine < scenarios.Length) {
					
					// Moves to the next line only when the current one is fully shown.
					SetNextLine ();

				}
				//最後の行へ移動が完了したら
				//クリック用に		
				else if (currentLine == scenarios.Length) {

					// An empty line array also lands here on the first press, because both values
					// are 0.
					_btn_move = false;

					//行選択不可、キャラオブジェ退場、非表示
					_charManager.Btn_Exit ();

				}


			} else {

				//音
				SingletonMonoBehaviour<AudioManager>.Instance.PlaySE ("SE0");

				//文字を止めて全文字タイミングで表示
				timeUntilDisplay = 0;

				//次の文字送りマーク表示
				_nextImage.SetActive(true);

			}
		}


	}


}
