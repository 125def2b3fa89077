/*
 * Button handler whose help step runs once: MyHelp[21] is set to 1 before Syoki_Set is called, so
 * later presses do nothing.
 */
using UnityEngine;

public class BtnSunadokei : MonoBehaviour
{
	[SerializeField]
	private CharManager _charManager;

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void Btn_Put()
	{
		if (DateManager.MyHelp[21] == 0)
		{
			DateManager.MyHelp[21] = 1;
			_charManager.Syoki_Set(90, base.gameObject, false);
		}
	}
}
