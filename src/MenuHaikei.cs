/*
 * Slides this object with iTween in a straight line over 0.5 seconds. Move_In goes to target_start
 * and then calls _menuMangaer.Cafe_in_end; Move_Out goes to target_out and then calls
 * Cafe_out_end.
 */
using UnityEngine;

public class MenuHaikei : MonoBehaviour {
	[SerializeField]
	private GameObject target_start,target_out;
	[SerializeField]
	private MenuManager _menuMangaer;
	private Vector3[] path_In=new Vector3[2],path_Out=new Vector3[2];
	private float _speed=0.5f;
	void Awake () {
		
	}
	void Start () {
		
	}

	void Update () {
		
	}
	public void Move_In(){
		path_In[0]=this.gameObject.transform.position;
		path_In[1]=target_start.transform.position;

		// The path begins at the current position, so a move started partway through another
		// starts from wherever the object is. iTween calls the oncomplete handler by name on this
		// object.
		iTween.MoveTo (this.gameObject, iTween.Hash ("path", path_In, "time",_speed,"easetype", "linear", "oncomplete", "CompleteHandler_Start"));
	}
	public void Move_Out(){
		path_Out[0]=this.gameObject.transform.position;
		path_Out[1]=target_out.transform.position;

		iTween.MoveTo (this.gameObject, iTween.Hash ("path", path_Out, "time",_speed,"easetype", "linear", "oncomplete", "CompleteHandler_End"));
	}
	public void CompleteHandler_Start(){
		_menuMangaer.Cafe_in_end();
	}
	public void CompleteHandler_End(){
		_menuMangaer.Cafe_out_end();
	}

}
