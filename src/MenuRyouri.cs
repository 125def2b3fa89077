/*
 * Draws a horizontal strip of dish slots, one per desk place: Desk_Drink_Max slots, then
 * Desk_Food_Max slots. menu_Set clones the prefab for each slot and caches its child parts in
 * parallel lists indexed by slot. Desk_Riset_Set fills the slots from the DateManager desk and
 * waiting lists. _ryouri_nam maps each slot to its dish index, or -1 when empty, and Serect_Ok
 * passes that value to Serect_Ryouri.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MenuRyouri : MonoBehaviour
{
	[SerializeField]
	private GameObject _prefab;

	[SerializeField]
	private GameObject _prePut;

	[SerializeField]
	private float _PosX;

	[SerializeField]
	private float _PosY;

	[SerializeField]
	private float _Width;

	[SerializeField]
	private float _padding_Width;

	[SerializeField]
	private RectTransform _scrollContent;

	[SerializeField]
	private Serect_Ryouri _serect_Ryouri;

	private List<GameObject> _objAll = new List<GameObject>();

	private List<UnityEngine.UI.Text> _objText = new List<UnityEngine.UI.Text>();

	private List<GameObject> _haikei_nam = new List<GameObject>();

	private List<UnityEngine.UI.Image> _ryouri_On_Image = new List<UnityEngine.UI.Image>();

	private List<UnityEngine.UI.Image> _ryouri_Off_Image = new List<UnityEngine.UI.Image>();

	private List<UnityEngine.UI.Image> _sunadokei_Image = new List<UnityEngine.UI.Image>();

	private List<GameObject> _desk_drink = new List<GameObject>();

	private List<GameObject> _desk_food = new List<GameObject>();

	/// <summary>
	/// Running slot position, shared by the build and fill helpers and reset before each pass.
	/// </summary>
	private int _ryouri_cnt;

	private List<int> _ryouri_nam;

	private void Awake()
	{
		// The prefab is a hidden template; each clone is activated in food_drink_set.
		_prefab.SetActive(value: false);
	}

	private void Start()
	{
	}

	public void Syoki_Set()
	{
		for (int i = 0; i < _objAll.Count; i++)
		{
			// Unity defers Destroy to the end of the frame, and menu_Set replaces the lists rather
			// than clearing them.
			UnityEngine.Object.Destroy(_objAll[i]);
		}
		menu_Set();
	}

	private void menu_Set()
	{
		_objAll = new List<GameObject>();
		_objText = new List<UnityEngine.UI.Text>();
		_haikei_nam = new List<GameObject>();
		_ryouri_On_Image = new List<UnityEngine.UI.Image>();
		_ryouri_Off_Image = new List<UnityEngine.UI.Image>();
		_ryouri_nam = new List<int>();
		_sunadokei_Image = new List<UnityEngine.UI.Image>();
		_desk_drink = new List<GameObject>();
		_desk_food = new List<GameObject>();
		_ryouri_cnt = 0;
		food_drink_set(DateManager.Desk_Drink, DateManager.Desk_Drink_Max);
		food_drink_set(DateManager.Desk_Food, DateManager.Desk_Food_Max);
		Desk_Riset_Set();
	}

	private void food_drink_set(List<int> Desk_Ryouri, int Ryouri_Max)
	{
		for (int i = 0; i < Ryouri_Max; i++)
		{
			// Slots step by _Width plus _padding_Width: with _PosX 50, _Width 100 and padding 10,
			// slot 2 sits at 50 + 200 + 20 = 270.
			float pos_x = _PosX + _Width * _ryouri_cnt + _padding_Width * _ryouri_cnt;
			Vector3 localPosition = new Vector3(pos_x, _PosY, 0f);
			GameObject gameObject = UnityEngine.Object.Instantiate(_prefab, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
			gameObject.transform.SetParent(_prePut.transform);
			gameObject.transform.localPosition = localPosition;
			gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
			gameObject.SetActive(value: true);
			_objAll.Add(gameObject);
			_objText.Add(gameObject.transform.Find("Nokori").GetComponent<UnityEngine.UI.Text>());
			// The draggable dish gets its slot number, the same index used by every list here.
			gameObject.transform.Find("Ryouri_On").GetComponent<Ryouri_Draggable>()
				.Set_nam(_ryouri_cnt);
			_haikei_nam.Add(gameObject.transform.Find("HaikeiCnt").gameObject);
			_ryouri_On_Image.Add(gameObject.transform.Find("Ryouri_On").GetComponent<UnityEngine.UI.Image>());
			_ryouri_Off_Image.Add(gameObject.transform.Find("Ryouri_Off").GetComponent<UnityEngine.UI.Image>());
			_sunadokei_Image.Add(gameObject.transform.Find("Sunadokei").GetComponent<UnityEngine.UI.Image>());
			_ryouri_nam.Add(-1);
			_desk_drink.Add(gameObject.transform.Find("Desk_Drink").gameObject);
			_desk_food.Add(gameObject.transform.Find("Desk_Food").gameObject);
			// Each pass overwrites the content width, so the last slot sets it: slot 2 above gives
			// 270 + 50 + 10 = 330, with the height fixed at 100.
			float x = _PosX + _Width * _ryouri_cnt + _padding_Width * _ryouri_cnt + _Width / 2f + _padding_Width;
			_scrollContent.sizeDelta = new Vector2(x, 100f);
			_ryouri_cnt++;
		}
	}

	/// <summary>
	/// Fill order is stocked drinks, stocked food, empty drink places, then empty food places, so a
	/// slot's kind does not follow the order in which it was built. With Drink_Max 2, Food_Max 3,
	/// one drink and two foods stocked: slot 0 is a drink, 1 and 2 are food, 3 is an empty drink
	/// place and 4 an empty food place.
	/// </summary>
	public void Desk_Riset_Set()
	{
		// Skipped until slots exist, as on the first Syoki_Menu pass; the selection is cleared
		// after each refill.
		if (_objAll.Count != 0)
		{
			_ryouri_cnt = 0;
			riset_ryouri_ari(DateManager.Desk_Drink, 1);
			riset_ryouri_ari(DateManager.Desk_Food, 2);
			riset_ryouri_nashi(DateManager.Desk_Drink, DateManager.Desk_Drink_Max, DateManager.Kari_Drink, 1);
			riset_ryouri_nashi(DateManager.Desk_Food, DateManager.Desk_Food_Max, DateManager.Kari_Food, 2);
			_serect_Ryouri.Ryouri_Serect(-1);
		}
	}

	private void riset_ryouri_ari(List<int> Desk_Ryouri, int syu)
	{
		for (int i = 0; i < Desk_Ryouri.Count; i++)
		{
			_ryouri_On_Image[_ryouri_cnt].enabled = true;
			string name = "RyouriSprite_" + Desk_Ryouri[i];
			_ryouri_On_Image[_ryouri_cnt].sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName("RyouriSprite", name);
			_objText[_ryouri_cnt].text = DateManager.Ryouri_Cnt[Desk_Ryouri[i]].ToString();
			_haikei_nam[_ryouri_cnt].SetActive(value: true);
			_ryouri_nam[_ryouri_cnt] = Desk_Ryouri[i];
			_ryouri_Off_Image[_ryouri_cnt].enabled = false;
			_sunadokei_Image[_ryouri_cnt].enabled = false;
			// The desk background follows the dish kind, because the slot's position no longer
			// tells it.
			if (syu == 1)
			{
				_desk_food[_ryouri_cnt].SetActive(value: false);
				_desk_drink[_ryouri_cnt].SetActive(value: true);
			}
			else
			{
				_desk_food[_ryouri_cnt].SetActive(value: true);
				_desk_drink[_ryouri_cnt].SetActive(value: false);
			}
			_ryouri_cnt++;
		}
	}

	private void riset_ryouri_nashi(List<int> Desk_Ryouri, int Ryouri_Max, List<int> Kari_Ryouri, int syu)
	{
		int aki_cnt = Ryouri_Max - Desk_Ryouri.Count;
		for (int i = 0; i < aki_cnt; i++)
		{
			_ryouri_On_Image[_ryouri_cnt].enabled = false;
			_objText[_ryouri_cnt].text = string.Empty;
			_haikei_nam[_ryouri_cnt].SetActive(value: false);
			_ryouri_nam[_ryouri_cnt] = -1;
			// Empty places first show waiting equipment dishes, greyed out with an hourglass, in
			// Kari order; waiting entries beyond the free places are not shown.
			if (i < Kari_Ryouri.Count)
			{
				_ryouri_Off_Image[_ryouri_cnt].enabled = true;
				_sunadokei_Image[_ryouri_cnt].enabled = true;
				// Kari_Ryouri holds equipment indices, so the dish comes from Kigu_Ryouri.
				string name = "RyouriSprite_" + DateManager.Kigu_Ryouri[Kari_Ryouri[i]];
				_ryouri_Off_Image[_ryouri_cnt].sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName("RyouriSprite", name);
			}
			else
			{
				_ryouri_Off_Image[_ryouri_cnt].enabled = false;
				_sunadokei_Image[_ryouri_cnt].enabled = false;
			}
			if (syu == 1)
			{
				_desk_food[_ryouri_cnt].SetActive(value: false);
				_desk_drink[_ryouri_cnt].SetActive(value: true);
			}
			else
			{
				_desk_food[_ryouri_cnt].SetActive(value: true);
				_desk_drink[_ryouri_cnt].SetActive(value: false);
			}
			_ryouri_cnt++;
		}
	}

	public void Desk_Cnt_Riset()
	{
		for (int i = 0; i < _objAll.Count; i++)
		{
			UnityEngine.Object.Destroy(_objAll[i]);
		}
		// Like Syoki_Set, but _objAll is also emptied before the rebuild.
		_objAll.Clear();
		menu_Set();
	}

	public void Serect_Ok(int nam)
	{
		// nam is a slot index; an empty slot yields -1, which clears the selection.
		int serect_Ryouri = _ryouri_nam[nam];
		_serect_Ryouri.Ryouri_Serect(serect_Ryouri);
	}

	public void Riset_Cnt(int ryo)
	{
		// A dish that runs out changes the layout, so all slots are refilled. Otherwise only the
		// counts change, and the text updates rely on stocked drinks filling slots 0 to drink_cnt
		// - 1, with stocked food in the slots after them.
		if (DateManager.Ryouri_Cnt[ryo] == 0)
		{
			Desk_Riset_Set();
			return;
		}
		int drink_cnt = DateManager.Desk_Drink.Count;
		for (int i = 0; i < drink_cnt; i++)
		{
			_objText[i].text = DateManager.Ryouri_Cnt[DateManager.Desk_Drink[i]].ToString();
		}
		int food_cnt = DateManager.Desk_Food.Count;
		int all_cnt = drink_cnt + food_cnt;
		int index = 0;
		for (int j = drink_cnt; j < all_cnt; j++)
		{
			_objText[j].text = DateManager.Ryouri_Cnt[DateManager.Desk_Food[index]].ToString();
			index++;
		}
	}
}
