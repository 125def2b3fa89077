/*
 * Starts the Zairyou_Move animation of each ingredient on the plate and puts the ingredients back
 * afterwards. Awake saves each item's local position, and Zairyou_zahyou_Set restores those
 * positions after the moves have parked the items away.
 */
using UnityEngine;

public class Zairyou_Osara : MonoBehaviour
{
    [SerializeField] private GameObject[] Zairyou;
    [SerializeField] private Zairyou_Move[] Zairyou_Move;
    private Vector3[] zahyou=new Vector3[4];

    void Awake()
    {
            // zahyou holds four entries, one per item.
            for (int i = 0; i < Zairyou.Length; i++)
            {
                zahyou[i] = Zairyou[i].transform.localPosition;
            }
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    //循環スタート
    public void Zairyou_Move_Start()
    {
        // Each Zairyou_Move[i] is paired with Zairyou[i].
        for (int i = 0; i < Zairyou.Length; i++)
        {
            Zairyou_Move[i].Move_Start();
        }
    }

    //座標セット
    public void Zairyou_zahyou_Set()
    {
        for (int i = 0; i < Zairyou.Length; i++)
        {
            Zairyou[i].transform.localPosition=zahyou[i];
        }
    }


}
