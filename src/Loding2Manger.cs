/*
 * On start, finds the RootManager object and asks its DateManager to switch to screen 2; this
 * fails if no such object exists.
 */
using UnityEngine;

public class Loding2Manger : MonoBehaviour {
	
	void Start () {

		DateManager _dateManager = GameObject.Find("RootManager").GetComponent<DateManager>();
		_dateManager.ScreenChange(2);
	}

}
