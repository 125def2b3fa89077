/*
 * Component exposing a static CafePoin_Set that takes an int and keeps no state.
 */
using UnityEngine;

public class CafePointMangaer : MonoBehaviour
{
	private void Start()
	{
	}

	public static void CafePoin_Set(int nam)
	{
	}
}
