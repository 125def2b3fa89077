/*
 * Keeps one order bubble for each of four seats, placed at that seat's _zaXY position. Pre_Put
 * creates the bubble, fills it through MenuTyumon.Syoki_Set and starts its "Bar" child. Tyumon_Ok
 * rebuilds the bubble, and Destroy_menyu removes it.
 */
using UnityEngine;

public class MenuTyumonMangaer : MonoBehaviour {
	[SerializeField] private Transform[] _zaXY;


	[SerializeField] private GameObject _menyuTumonPre;

	GameObject[] _menyuTumonObj = new GameObject[4];
	MenuTyumon[] _menuTyumon    = new MenuTyumon[4];


	
	void Start () {
	
	}
	

	void Update () {
	
	}

	public void Pre_Put(int nam){

		GameObject clone = Instantiate( _menyuTumonPre , new Vector3(0, 0, 0), Quaternion.identity ) as GameObject;

		clone.transform.SetParent(this.gameObject.transform);

		clone.transform.localPosition =_zaXY[nam].localPosition ;
		clone.transform.localScale =new Vector3(1, 1, 1);

		// Overwrites the slot without destroying a bubble already there, so Tyumon_Ok calls
		// Destroy_menyu first.
		_menyuTumonObj[ nam ] = clone;

		_menuTyumon[ nam ] = clone.GetComponent<MenuTyumon>();
		_menuTyumon[ nam ].Syoki_Set(nam);

		// The prefab must contain a child named "Bar" that has a Bar_Tyumon_Get component.
		Bar_Tyumon_Get ret_bar = clone.transform.Find("Bar").GetComponent<Bar_Tyumon_Get>();

		ret_bar.Syoki( nam );

	}

	//注文が来た時の処理
	public void Tyumon_Ok(int nam){
		Destroy_menyu( nam );
		Pre_Put( nam );
	}

	//最後に削除する処理
	public void Destroy_menyu( int nam ){
		Destroy(_menyuTumonObj[ nam ]);

		_menyuTumonObj[ nam ] = null;
	}

}
