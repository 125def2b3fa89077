/*
 * Base component holding the Inspector settings shared by the iTween movers: delay, loop type,
 * duration, ease, start flag and a loop counter.
 */
using UnityEngine;

public class iTweenBasic : MonoBehaviour {

	/// <summary>
	/// Names go through ToString as iTween easetype strings, so they must match iTween's spelling.
	/// </summary>
	public enum easetypeType{

		linear,
		easeInQuad,
		easeOutQuad,
		easeInOutQuad,
		easeInCubic,
		easeOutCubic,
		easeInOutCubic,
		easeInQuart,
		easeOutQuart,
		easeInOutQuart,
		easeInQuint,
		easeOutQuint,
		easeInOutQuint,
		easeInSine,
		easeOutSine,
		easeInOutSine,
		easeInExpo,
		easeOutExpo,
		easeInOutExpo,
		easeInCirc,
		easeOutCirc,
		easeInOutCirc,
		spring,
		easeInBounce,
		easeOutBounce,
		easeInOutBounce,
		easeInBack,
		easeOutBack,
		easeInOutBack,
		easeInElastic,
		easeOutElastic,
		easeInOutElastic

	};

	/// <summary>
	/// Also passed by name as iTween's looptype.
	/// </summary>
	public enum loopType{

		none,
		loop,
		pingPong

	};


	[SerializeField] protected float delay_Time;

	[SerializeField] protected loopType iTween_Loop;
	[SerializeField] protected float speed;
	[SerializeField] protected easetypeType iTween_Easetype;
	[SerializeField] protected bool itween_move = true;
	/// <summary>
	/// -1 means no limit; otherwise subclasses count completions down to zero.
	/// </summary>
	[SerializeField] protected int loop_Cnt = -1;




	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
