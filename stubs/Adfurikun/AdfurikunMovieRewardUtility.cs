// Stand-in for the Adfurikun rewarded-video SDK (AdfurikunMovieRewardUtility): no video is shown.
// It reports to the game's object through the "MovieRewardCallback" message with an ArrayList of
// status, network name and key, as the SDK does: 1 prepared; on play 2 started, 3 finished,
// 5 closed, then 1 prepared again (4 would be failed).
using System.Collections;
using UnityEngine;

public class AdfurikunMovieRewardUtility : MonoBehaviour
{
	[SerializeField] private string _appId = "stand-in";
	private GameObject _srcObject;

	public void setMovieRewardSrcObject (GameObject obj)
	{
		_srcObject = obj;
		Send (1);
	}

	public void playMovieReward ()
	{
		Debug.Log ("[ad] rewarded video " + _appId + " plays");
		StartCoroutine (Play ());
	}

	private IEnumerator Play ()
	{
		Send (2);
		yield return new WaitForSeconds (1f);
		Send (3);
		Send (5);
		Send (1);
	}

	private void Send (int status)
	{
		if (_srcObject != null) _srcObject.SendMessage ("MovieRewardCallback", new ArrayList { status, "stand-in", _appId }, SendMessageOptions.DontRequireReceiver);
	}
}
