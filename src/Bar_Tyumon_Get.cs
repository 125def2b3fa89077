/*
 * Drives a Bar component on the same object. Syoki stores a number and passes the Bar the
 * Get_tyumon_Max value and that number's Get_kyaku_Cnt from the CafeTimeManger on the object
 * tagged Cafe1. Update then refreshes the count every frame.
 */
using UnityEngine;

public class Bar_Tyumon_Get : MonoBehaviour {
	private CafeTimeManger _cafeTimeManger; 
	private Bar _bar; 
	private int _myNumber;

	void Awake(){ 
		_cafeTimeManger = GameObject.FindGameObjectWithTag ("Cafe1").GetComponent<CafeTimeManger>();
		_bar = GetComponent<Bar> ();
	} 
	// Use this for initialization
	void Start () { 
	
	}
	public void Syoki(int nam){
		_myNumber = nam;
		float max = _cafeTimeManger.Get_tyumon_Max ();
		float cnt = _cafeTimeManger.Get_kyaku_Cnt (_myNumber);
		_bar.SetBar (max);
		_bar.SetCnt (cnt); 
	} 
	// Update is called once per frame
	void Update () { 
		_bar.SetCnt (_cafeTimeManger.Get_kyaku_Cnt (_myNumber));
	}
}
