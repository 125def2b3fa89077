/*
 * Draws dishes on four tables, each with three sprite slots, from the per-seat lists T_Menu0 to
 * T_Menu3; seats 3 and above use table 3. Desk_Ryouri_Put shows dish sprites and Desk_Ryouri_Clear
 * shows plate sprites for the same dish numbers. Desk_Ryouri_Destroy hides all three slots. Awake
 * hides every table first.
 */
using UnityEngine;
using System.Collections.Generic;


public class RyouriGloop : MonoBehaviour {

	/// <summary>
	/// Slots 0 and 1 hold a two-dish layout and slot 2 holds a single dish, so each array needs
	/// three renderers.
	/// </summary>
	[SerializeField] private SpriteRenderer[] _tukue0 = new SpriteRenderer[3];
	[SerializeField] private SpriteRenderer[] _tukue1 = new SpriteRenderer[3];
	[SerializeField] private SpriteRenderer[] _tukue2 = new SpriteRenderer[3];
	[SerializeField] private SpriteRenderer[] _tukue3 = new SpriteRenderer[3];



	
	void Awake () {
		syoki ();
	}


	void Start () {

	}

	//最初にすべて消しておく.
	private void syoki() {

		for (int i = 0; i<4; i++) {
			Desk_Ryouri_Destroy (i);
		}
			
	}


	//スプライト消します.
	private void image_destroy( SpriteRenderer[] obj) {
		for (int i = 0; i<obj.Length; i++) {
			obj [i].enabled = false;
		}
	}



	//料理を配置する関数(客が注文した品を提供した)
	private void ryouri_put(List<int> ryo, SpriteRenderer[] obj){

		// A null list leaves the table as it is.
		if (ryo != null) {
		
			if (ryo.Count == 0) {
				obj [0].enabled = false;
				obj [1].enabled = false;
				obj [2].enabled = false;
		
			} else if (ryo.Count == 1) {
				obj [0].enabled = false;
				obj [1].enabled = false;
				obj [2].enabled = true;
		
				string sprite_name = "RyouriSprite_" + ryo [0].ToString ();
				obj [2].sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName ("RyouriSprite", sprite_name);
			} else {
				obj [0].enabled = true;
				string sprite_name = "RyouriSprite_" + ryo [0].ToString ();
				obj [0].sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName ("RyouriSprite", sprite_name);

				obj [1].enabled = true;
				string sprite_name2 = "RyouriSprite_" + ryo [1].ToString ();
				obj [1].sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName ("RyouriSprite", sprite_name2);

				obj [2].enabled = false;
			}

		}
	}

	//料理をかたずける関数(料理を食べてない食器を配置する)
	private void ryouri_clear(List<int> ryo, SpriteRenderer[] obj){

		if (ryo != null) {

			if (ryo.Count == 0) {
				obj [0].enabled = false;
				obj [1].enabled = false;
				obj [2].enabled = false;

			} else if (ryo.Count == 1) {
				obj [0].enabled = false;
				obj [1].enabled = false;
				obj [2].enabled = true;

				// Same layout as ryouri_put, but using the plate sprites named "OsaraSprite_" plus
				// the dish number.
				string sprite_name = "OsaraSprite_" + ryo [0].ToString ();
				obj [2].sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName ("OsaraSprite", sprite_name);
			} else {
				obj [0].enabled = true;
				string sprite_name = "OsaraSprite_" + ryo [0].ToString ();
				obj [0].sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName ("OsaraSprite", sprite_name);

				obj [1].enabled = true;
				string sprite_name2 = "OsaraSprite_" + ryo [1].ToString ();
				obj [1].sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName ("OsaraSprite", sprite_name2);

				obj [2].enabled = false;
			}

		}
	}

	// 食器を下げる。
	private void ryouri_destroy(List<int> ryo, SpriteRenderer[] obj){

		// Ignores the list, so all three slots are hidden even when it is null.
		obj [0].enabled = false;
		obj [1].enabled = false;
		obj [2].enabled = false;


	}

	//料理提供 不完全提供片付け(nam)
	public void Desk_Ryouri_Put( int nam ){

		switch ( nam )
		{
		case 0:
			ryouri_put(CafeTimeManger.T_Menu0, _tukue0);
			break;
		case 1:
			ryouri_put(CafeTimeManger.T_Menu1, _tukue1);
			break;
		case 2:
			ryouri_put(CafeTimeManger.T_Menu2, _tukue2);
			break;
		default:
			ryouri_put(CafeTimeManger.T_Menu3, _tukue3);
			break;
		}

	}

	// 食べ終わった食器を配置する。
	public void Desk_Ryouri_Clear( int nam ){

		switch ( nam )
		{
			case 0:
				ryouri_clear(CafeTimeManger.T_Menu0, _tukue0);
				break;
			case 1:
				ryouri_clear(CafeTimeManger.T_Menu1, _tukue1);
				break;
			case 2:
				ryouri_clear(CafeTimeManger.T_Menu2, _tukue2);
				break;
			default:
				ryouri_clear(CafeTimeManger.T_Menu3, _tukue3);
				break;
		}

	}

	// 食器を下げる。
	public void Desk_Ryouri_Destroy( int nam ){

		switch ( nam )
		{
			case 0:
				ryouri_destroy(CafeTimeManger.T_Menu0, _tukue0);
				break;
			case 1:
				ryouri_destroy(CafeTimeManger.T_Menu1, _tukue1);
				break;
			case 2:
				ryouri_destroy(CafeTimeManger.T_Menu2, _tukue2);
				break;
			default:
				ryouri_destroy(CafeTimeManger.T_Menu3, _tukue3);
				break;
		}

	}




}
