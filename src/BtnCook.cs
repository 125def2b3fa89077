/*
 * Moves a cook button between three target points with iTween, and _nam holds the index of the
 * target it is heading to. Move_In slides it to target 2 at 100 units per second. Move_Out then
 * hops it at 50 units per second: each hop goes to target 0 one time in three and otherwise to
 * whichever of targets 1 and 2 it is not already at. CompleteHandlerOut keeps hopping until target
 * 0 is reached, then hides the button. Zahyou_Syoki hides it and parks it on target 0.
 */
using UnityEngine;

public class BtnCook : MonoBehaviour
{
    [SerializeField] private GameObject[] _target;
    private int _nam;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    //移動処理
    public void Move_In()
    {
        gameObject.SetActive(true);
        Vector3[] waypath =new Vector3[2];
        waypath[0] = gameObject.transform.position;
        waypath[1] = _target[2].transform.position;
        float distance = Vector2.Distance (waypath[0],waypath[1]);
        // Duration is distance divided by speed, so a 300-unit trip takes 3 seconds here and 6
        // seconds on the way out.
        float time = distance / 100;
        
            iTween.MoveTo(
            gameObject,iTween.Hash(
                   "path"      , waypath ,
                   "time"      , time ,
                   "easetype"  , "linear" ,
                   "oncomplete",  "CompleteHandlerIn" 
                )
            );         
        _nam = 2;
    }

    //移動処理
    public void Move_Out()
    {
        //もし待機中からだったら中央へ
        switch (_nam)
        {
            // Random.Range with int bounds excludes the upper bound, so ran is 0, 1 or 2.
            case 2 : 
                int ran = Random.Range(0,3);
                if (ran==0)
                {
                     _nam = 0;
                }else{
                     _nam = 1;
                }
            break;
            case 1 : 
                 ran = Random.Range(0,3);
                if (ran==0)
                {
                     _nam = 0;
                }else{
                     _nam = 2;
                }
            break;

            // With _nam at 0 nothing is drawn, and the move goes to target 0.
            default :
            break;
        }
        Vector3[] waypath =new Vector3[2];
        waypath[0] = gameObject.transform.position;
        waypath[1] = _target[_nam].transform.position;
        float distance = Vector2.Distance (waypath[0],waypath[1]);
        float time = distance / 50;
        
            iTween.MoveTo(
            gameObject,iTween.Hash(
                   "path"      , waypath ,
                   "time"      , time ,
                   "easetype"  , "linear" ,
                   "oncomplete",  "CompleteHandlerOut" 
                )
            );  
    }

    private void  CompleteHandlerOut()
    {
        if (_nam==0)
        {
            gameObject.SetActive(false); 
        }else{
            Move_Out();
        }
    }

    //初期座標再セット
    public void Zahyou_Syoki()
    {
        gameObject.SetActive(false); 
        gameObject.transform.position = _target[0].transform.position;
    }
}
