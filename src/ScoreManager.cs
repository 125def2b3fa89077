/*
 * Shows money, cafe points and cafe level from DateManager. MoneyPoint_Set and CafePoint_Set add
 * to the shown values with a sound and a bounce. Gen_Date resyncs from DateManager and bounces
 * only the values that changed. Cafe points turn into levels in cafe_point_text.
 */
using UnityEngine;

public class ScoreManager : MonoBehaviour
{
	[SerializeField]
	private GameObject _cafeObj;

	[SerializeField]
	private UnityEngine.UI.Text _cafeText;

	[SerializeField]
	private iTweenPoyon _cafePoyon;

	private int _cafePoint;

	[SerializeField]
	private GameObject _moneyObj;

	[SerializeField]
	private UnityEngine.UI.Text _moneyText;

	[SerializeField]
	private iTweenPoyon _moneyPoyon;

	private int _moneyPoint;

	[SerializeField]
	private UnityEngine.UI.Text _cafeLV;

	[SerializeField]
	private CafeManager _cafeManager;

	[SerializeField]
	private CafeTimeManger _cafeTimeManger;

	private void Awake()
	{
	}

	private void Start()
	{
		all_Set();
	}

	private void Update()
	{
	}

	private void all_Set()
	{
		MoneyPoint_Gen();
		CafePoint_Gen();
		level_Gen();
	}

	public void MoneyPoint_Gen()
	{
		_moneyPoint = DateManager.MoneyPoint;
		string text = MyFunction.Comma(_moneyPoint);
		_moneyText.text = text + Language1.Gengo(36);
	}

	public void CafePoint_Gen()
	{
		_cafePoint = DateManager.CafePoint;
		cafe_point_text();
	}

	private void level_Gen()
	{
		_cafeLV.text = DateManager.CafeLevel.ToString();
	}

	public void Gen_Date()
	{
		// Comparing before resyncing is what limits the bounce to changed values.
		if (_moneyPoint != DateManager.MoneyPoint)
		{
			MoneyPoint_Gen();
			_moneyPoyon.PoyonStart();
		}
		if (_cafePoint != DateManager.CafePoint)
		{
			CafePoint_Gen();
			_cafePoyon.PoyonStart();
		}
	}

	public void MoneyPoint_Set(int nam)
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE21");
		_moneyPoyon.PoyonStart();
		_moneyPoint += nam;
		string text = MyFunction.Comma(_moneyPoint);
		_moneyText.text = text + Language1.Gengo(36);
	}

	public void CafePoint_Set(int nam)
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE22");
		_cafePoyon.PoyonStart();
		_cafePoint += nam;
		cafe_point_text();
	}

	private void cafe_point_text()
	{
		// Points carry over across levels in one call. At level 2 with LvUp_cafe[2] 100,
		// LvUp_cafe[3] 120 and 250 points, 250 becomes 150 at level 3, then 30 at level 4, and the
		// text shows 30 against LvUp_cafe[4].
		bool lv_chk_end = false;
		bool lv_up = false;
		do
		{
			// At CafeLevel_Max the loop stops at once, and the text shows only "Max" rather than
			// the points.
			if (DateManager.CafeLevel < DateManager.CafeLevel_Max)
			{
				if (_cafePoint >= DateLoad.LvUp_cafe[DateManager.CafeLevel])
				{
					DateManager.CafePoint = _cafePoint - DateLoad.LvUp_cafe[DateManager.CafeLevel];
					_cafePoint = DateManager.CafePoint;
					DateManager.CafeLevel++;
					level_Gen();
					lv_up = true;
					continue;
				}
				lv_chk_end = true;
			}
			else
			{
				lv_chk_end = true;
			}
		}
		while (!lv_chk_end);
		if (DateManager.CafeLevel == DateManager.CafeLevel_Max)
		{
			_cafeText.text = "Max " + Language1.Gengo(37);
		}
		else
		{
			_cafeText.text = _cafePoint + "/" + DateLoad.LvUp_cafe[DateManager.CafeLevel] + Language1.Gengo(37);
		}
		// Cafe_lv_up_put runs at most once per call, however many levels were gained, and only
		// while the cafe object is open.
		if (lv_up && _cafeManager.Get_cafeObj_Open())
		{
			_cafeTimeManger.Cafe_lv_up_put();
		}
	}
}
