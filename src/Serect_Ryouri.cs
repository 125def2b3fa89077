/*
 * Holds the selected dish index; -1 means none is selected.
 */
using UnityEngine;

public class Serect_Ryouri : MonoBehaviour
{
	private int _serect_Ryouri = -1;

	public void Ryouri_Serect(int ryo)
	{
		_serect_Ryouri = ryo;
	}

	public int Get_serect_Ryouri()
	{
		return _serect_Ryouri;
	}
}
