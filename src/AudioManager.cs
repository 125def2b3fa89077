using UnityEngine;

/// <summary>
/// 音管理
/// RootManager にのせて DateManager と一緒にシーンをまたいで残る
/// 1つ目の AudioSource でBGM、2つ目でSEを鳴らす。音源は Resources の Sound フォルダから読む
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager> {

	//BGM用
	private AudioSource _bgm;
	//SE用
	private AudioSource _se;

	void Awake () {
		AudioSource[] _source = GetComponents<AudioSource> ();
		_bgm = _source [0];
		_se = _source [1];
	}

	//BGM再生
	public void PlayBGM (string nam) {
		// Snd 0 is sound off; a new save sets it to 1.
		if (DateManager.Snd == 0) {
			return;
		}
		_bgm.clip = Resources.Load<AudioClip> ("Sound/" + nam);
		_bgm.loop = true;
		_bgm.Play ();
	}

	//BGM停止
	public void StopBGM () {
		_bgm.Stop ();
	}

	//SE再生
	public void PlaySE (string nam) {
		if (DateManager.Snd == 0) {
			return;
		}
		AudioClip _clip = Resources.Load<AudioClip> ("Sound/" + nam);
		// A missing clip stays silent.
		if (_clip != null) {
			_se.PlayOneShot (_clip);
		}
	}

	//SE停止
	public void StopSE () {
		_se.Stop ();
	}
}
