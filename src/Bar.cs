/*
 * Drives a filled Image gauge: SetBar sets the maximum, SetCnt or SetMax set the current value,
 * and each one redraws fillAmount as a clamped ratio. Poyon switches on a vertical wobble that
 * Update animates.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// ゲージ
/// _gauge の fillAmount を 現在値 / MAX にする。Poyon の間はゲージがぷよぷよ動く
/// </summary>
public class Bar : MonoBehaviour {

	//ゲージ画像
	[SerializeField] private Image _gauge;

	private float _max = 1;
	private float _cnt;
	private bool _poyon;
	private float _time;

	void Update () {
		if (_poyon) {
			_time += Time.deltaTime;
			// The height swings between 0.9 and 1.1 of normal.
			_gauge.transform.localScale = new Vector3 (1, 1 + Mathf.Sin (_time * 10) * 0.1f, 1);
		}
	}

	//MAX
	public void SetBar (float max) {
		_max = max;
		hyouji ();
	}

	//現在値
	public void SetCnt (float cnt) {
		_cnt = cnt;
		hyouji ();
	}

	//いっぱいにする
	public void SetMax () {
		_cnt = _max;
		hyouji ();
	}

	//ぷよぷよ
	public void Poyon (bool chk) {
		_poyon = chk;
		_time = 0;
		_gauge.transform.localScale = new Vector3 (1, 1, 1);
	}

	private void hyouji () {
		// A maximum of zero or less shows empty, so there is no division by zero. For example, 3
		// of 4 gives 0.75, and 5 of 4 is clamped to 1.
		_gauge.fillAmount = _max > 0 ? Mathf.Clamp01 (_cnt / _max) : 0;
	}
}
