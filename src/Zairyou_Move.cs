/*
 * Animates one ingredient in two legs. Move_Start lifts it 100 units over 0.5 s. CompleteHandler1
 * then moves it over 0.8 s to the world position of _targetZairyou captured in Awake.
 * CompleteHandler2 reports the end to KaihatuMainManager and parks the object at x -100. iTween
 * calls each handler by name when a leg finishes.
 */
using UnityEngine;

public class Zairyou_Move : MonoBehaviour
{
    [SerializeField] private KaihatuMainManager _kaihatuMainManager;
    [SerializeField] private GameObject _targetZairyou;
    private Vector2 _moveXY;

    void Awake()
    {
        _moveXY =_targetZairyou.transform.position;
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void  CompleteHandler1()
    {
        iTween.MoveTo(gameObject,iTween.Hash("x" , _moveXY.x ,"y" , _moveXY.y , "time",0.8f,"easetype", "easeInquad","oncomplete","CompleteHandler2"));
    }

    private void  CompleteHandler2()
    {
        _kaihatuMainManager.Zairyou_Move_End();
        gameObject.transform.position=new Vector3(-100f,0f,0f);
    }

    //循環スタート
    public void Move_Start()
    {
        float x = gameObject.transform.position.x;
        float y = gameObject.transform.position.y+100f;
       Vector2 target=new Vector2(x,y);

        iTween.MoveTo(gameObject,iTween.Hash("x" ,target.x ,"y" ,target.y , "time",0.5f,"easetype", "easeOutQuad","oncomplete","CompleteHandler1"));
    }




}
