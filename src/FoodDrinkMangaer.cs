/*
 * Sorts dishes onto the desk and lists equipment whose dish has run out, writing the results into
 * DateManager lists that MenuRyouri reads to fill its slots. FoodDrink_huriwake must run first:
 * when the desk is full it can zero a dish count, and KiguRyouri_huriwake then treats that dish as
 * run out.
 */
using System.Collections.Generic;
using UnityEngine;

public class FoodDrinkMangaer : MonoBehaviour
{
	private void Awake()
	{
	}

	private void Update()
	{
	}

	public void FoodDrink_huriwake()
	{
		// Both lists are rebuilt from scratch and hold dish indices in ascending order. Type 1
		// goes to drinks, type 2 to food, and any other type is left out. Once a list is full,
		// further stocked dishes of that type lose their stock: with Desk_Drink_Max 2 and drinks
		// 3, 5 and 7 stocked, dish 7 gets count 0.
		DateManager.Desk_Food = new List<int>();
		DateManager.Desk_Drink = new List<int>();
		int ryouri_kazu = DateManager.Ryouri_Cnt.Length;
		for (int i = 0; i < ryouri_kazu; i++)
		{
			if (DateManager.Ryouri_Cnt[i] <= 0)
			{
				continue;
			}
			switch (DateLoad.Ryouri_Syurui[i])
			{
			case 1:
				if (DateManager.Desk_Drink.Count < DateManager.Desk_Drink_Max)
				{
					DateManager.Desk_Drink.Add(i);
				}
				else
				{
					DateManager.Ryouri_Cnt[i] = 0;
				}
				break;
			case 2:
				if (DateManager.Desk_Food.Count < DateManager.Desk_Food_Max)
				{
					DateManager.Desk_Food.Add(i);
				}
				else
				{
					DateManager.Ryouri_Cnt[i] = 0;
				}
				break;
			}
		}
	}

	public void KiguRyouri_huriwake()
	{
		// These lists hold equipment indices from 0 to 7, not dish indices, for equipment in use
		// whose dish count is 0; any type other than 1 counts as food.
		DateManager.Kari_Drink = new List<int>();
		DateManager.Kari_Food = new List<int>();
		for (int i = 0; i < 8; i++)
		{
			if (DateManager.Kigu_Jyoutai[i] >= 1)
			{
				int ryouri = DateManager.Kigu_Ryouri[i];
				if (DateManager.Ryouri_Cnt[ryouri] == 0)
				{
					if (DateLoad.Ryouri_Syurui[ryouri] == 1)
					{
						DateManager.Kari_Drink.Add(i);
					}
					else
					{
						DateManager.Kari_Food.Add(i);
					}
				}
			}
		}
		// When equipment 5 and 6 both make the same sold-out dish, it is listed once, under 6.
		if (DateManager.Kigu_Jyoutai[5] >= 1 && DateManager.Kigu_Jyoutai[6] >= 1)
		{
			int ryouri = DateManager.Kigu_Ryouri[5];
			if (DateManager.Ryouri_Cnt[ryouri] == 0 && ryouri == DateManager.Kigu_Ryouri[6])
			{
				DateManager.Kari_Food.Remove(5);
			}
		}
	}
}
