/*
 * Builds the order bubble for one customer, with one image per ordered dish and a bubble widened
 * to fit them. Syoki_Set copies the slot's order list into _ryouriNam and clones the template
 * image for each dish. Ryouri_End removes one entry and lays the rest out again. _ryouriObj and
 * _ryouriNam are parallel lists and must stay the same length and order.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class MenuTyumon : MonoBehaviour {

	[SerializeField] private GameObject _ryouri_Sprite_Pre;
	[SerializeField] private RectTransform _hukidashi;

	List<GameObject> _ryouriObj = new List<GameObject>();
	List<int>        _ryouriNam = new List<int>();

	//画像サイズ
	private int _hukidashi_widht  = 80 ;
	private int _hukidashi_height = 100 ;

	//画像の間隔
	private int _space = 5;

	void Awake () {
	
	}


	void Start () {
	
	}


	//準備
	public void Syoki_Set( int nam ) {

		// Slots 3 and above share K_Menu3.
		List<int> kyaku_menyu = new List<int>();

		switch (nam)
		{
		case 0:
			kyaku_menyu = CafeTimeManger.K_Menu0;
			break;
		case 1:
			kyaku_menyu = CafeTimeManger.K_Menu1;
			break;
		case 2:
			kyaku_menyu = CafeTimeManger.K_Menu2;
			break;
		default:
			kyaku_menyu = CafeTimeManger.K_Menu3;
			break;
		}

		for (int i = 0; i < kyaku_menyu.Count; i++)
		{
			// The order matters: image_put appends the object at index i, and the dish number must
			// be added before ryouri_Sprite reads _ryouriNam[i].
			image_put(i);
			_ryouriNam.Add( kyaku_menyu [i] );
			ryouri_Sprite( i );

		}
		hukidashi_Set();

		// The template is hidden only after all clones were made from it while it was still
		// active.
		_ryouri_Sprite_Pre.SetActive(false);

	}


	//終了
	public void Ryouri_End( int nam ){

		// nam is a position in the lists, not a dish number; later entries move down by one.
		Destroy(_ryouriObj[nam]);

		_ryouriObj.RemoveAt(nam);
		_ryouriNam.RemoveAt(nam);

		hukidashi_Set();
	
	}


	//ゲームオブジェクト設置.
	private void image_put(int nam) {

		GameObject clone = Instantiate( _ryouri_Sprite_Pre , new Vector3(0, 0, 0), Quaternion.identity ) as GameObject;

		clone.transform.SetParent(this.gameObject.transform);

		clone.transform.localPosition = new Vector3( 0, 0, 0);
		clone.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

		clone.name = "Ryouri" + nam;


		_ryouriObj.Add( clone );

	}



	//スプライト設置.
	private void ryouri_Sprite(int nam) {
		string sprite_name = "RyouriSprite_" + _ryouriNam[nam].ToString();
		 _ryouriObj[nam].GetComponent<Image>().sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName("RyouriSprite", sprite_name);
	}



	//空白埋め.
	private void hukidashi_Set(){

		int cnt = _ryouriNam.Count;
		int space_cnt = cnt + 1 ;

		// Example with two dishes: the width is 80*2 + 5*3 = 175. _space/2 is the integer 2, so
		// the start offset is -(2*3 + 40*2) = -86. Dish 0 is placed at -86+5+40 = -41, and dish 1
		// at -86+10+40+80 = 44.
		int hukidashi_sizeX = _hukidashi_widht * cnt + _space * space_cnt;


		_hukidashi.sizeDelta = new Vector2( hukidashi_sizeX , _hukidashi_height);
		//料理が1スロット目から開始するように、横に移動させる.
		for (int i = 0; i < cnt; i++) {

			float jyusyoku_pos_x = (_space/2 * space_cnt + _hukidashi_widht/2 * cnt) * -1
								  + _space * (i + 1)
								  + _hukidashi_widht/2
								  + _hukidashi_widht * 1* i;

			 _ryouriObj[i].transform.localPosition = new Vector2(jyusyoku_pos_x, _ryouriObj[i].transform.localPosition.y);

		}


	}

}
