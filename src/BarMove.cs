/*
 * Animates a filled Image toward a target value. SetBar stores the maximum and the fillAmount that
 * means full, then jumps straight to the starting value. After that, SetCnt only moves the target,
 * and Update slides fillAmount toward it by _speed per second.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 動くゲージ
/// SetBar(ゲージMAX, 表示の初期マックス, 現在値) の後、SetCnt の値までゲージが少しずつ動く
/// 表示の初期マックスはゲージがいっぱいの時の fillAmount
/// </summary>
public class BarMove : MonoBehaviour {

	//ゲージ画像
	[SerializeField] private Image _gauge;
	//1秒で動く割合
	[SerializeField] private float _speed = 1;

	private float _max = 1;
	private float _hyouji_Max = 1;
	private float _target;

	void Update () {
		_gauge.fillAmount = Mathf.MoveTowards (_gauge.fillAmount, _target, _speed * Time.deltaTime);
	}

	public void SetBar (float max, float hyouji_Max, float cnt) {
		_max = max;
		_hyouji_Max = hyouji_Max;
		_target = wariai (cnt);
		_gauge.fillAmount = _target;
	}

	public void SetCnt (float cnt) {
		_target = wariai (cnt);
	}

	private float wariai (float cnt) {
		// For example, max 100, full shown as 0.8 and cnt 50 give 0.5 × 0.8 = 0.4. A max of 0 or
		// less gives 0.
		return _max > 0 ? Mathf.Clamp01 (cnt / _max) * _hyouji_Max : 0;
	}
}
