/*
 * Controls one dish object that either bounces in place or sits at a random offset, and flies to a
 * collection point when the pointer passes over it. Pointer entry stops the bounce, disables the
 * collider and starts two chained iTween moves: a short hop up, then a move to the object named
 * RyouriMoveEnd. iTween calls the next handler by its string name, so renaming CompleteHandler1 or
 * CompleteHandler2 breaks the chain. The last step updates stock and level progress in DateManager
 * and destroys the object.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class TapRyouri : MonoBehaviour,IPointerEnterHandler
{
    /// <summary>
    /// Starting upward step per frame; g lowers it by 0.5 per second.
    /// </summary>
    private float dy = 0.2f;
    private float g = -0.5f; 
    private float px;
    private float py;
    private float dx;
    private float ground;
    private float _objZ;
    /// <summary>
    /// Bounces allowed before motion stops; with 2.0 the object lands twice.
    /// </summary>
    private float bund_Max = 2.0f;
    private bool _move;

    private Vector3 path1;
    private Vector3 path2;

    private CookingTime _cookingTime;
    private int _ryouri;
    private int _kigu = -1;
    void Start(){}

    // Update is called once per frame
    void Update()
    {
        if(_move == true)
        {
            move();
        }
    }

    public void Syoki_Set(Vector3 zahyou, int kigu, CookingTime cook, bool move, int ryouri)
    {
        _ryouri = ryouri;
        _kigu = kigu;
        _cookingTime = cook;

        if(move == true)
        {
            px = zahyou.x;
            _objZ = zahyou.z;
            dx = Random.Range(-0.006f, 0.006f);
            py = zahyou.y + Random.Range(-0.09f, 0.09f);
            // The landing height is the starting height, so each bounce comes back down to it.
            ground = py;
            _move = true;
        }
        else
        {
            float Z_x = zahyou.x + Random.Range(-0.6f, 0.6f);
            float Z_y = zahyou.y + Random.Range(-0.09f, 0.09f);
            gameObject.transform.localPosition = new Vector3(Z_x, Z_y, zahyou.z);
        }

    }

    void move()
    {
        dy += g * Time.deltaTime;
        px += dx;
        py += dy;

        // Below ground the position is clamped, and the vertical speed is reversed and cut to 90
        // percent.
        if(py < ground)
        {
            py = ground;
            dy *= -1;
            dy = dy * 0.9f;
            bund_Max--;
            if(bund_Max == 0)
            {
                _move = false;
            }
        }

        gameObject.transform.localPosition = new Vector3(px, py, _objZ);
    }


    void CompleteHandler1()
    {
        iTween.MoveTo(gameObject, iTween.Hash("x", path2.x, "y", path2.y,
        "time", 0.8f, "easetype", "easeInquad", "oncomplete", "CompleteHandler2"));
    }

    void CompleteHandler2()
    {
      _cookingTime.Ryouri_Get(_kigu);

      // The stock count rises only while it is below Ryouri_Cnt_Max.
      if(DateManager.Ryouri_Cnt_Max > DateManager.Ryouri_Cnt[_ryouri])
      {
          DateManager.Ryouri_Cnt[_ryouri]++;
      }

      int LvCheck = DateManager.Kaihatu_Ryouri[_ryouri];
      // Levels 1 to 4 count down toward the next level. At 0 the level rises, and the counter is
      // reloaded from Ryouri_LevelUP for that level, or set to 0 on reaching 5. For example, level
      // 2 with 1 left becomes level 3 with Ryouri_LevelUP[2, dish].
      if(LvCheck <= 4)
      {
        DateManager.Ryouri_LevelUp_Cnt[_ryouri]--;
        if(DateManager.Ryouri_LevelUp_Cnt[_ryouri] <= 0)
        {
            if(LvCheck < 4)
            {
                DateManager.Ryouri_LevelUp_Cnt[_ryouri] = DateLoad.Ryouri_LevelUP[LvCheck,_ryouri];
            }
            else
            {
                DateManager.Ryouri_LevelUp_Cnt[_ryouri] = 0;
            }

            DateManager.Kaihatu_Ryouri[_ryouri]++;
            // MyHelp[14] flags the first level-up ever, so this help message runs only once.
            if(DateManager.MyHelp[14] == 0)
            {
                DateManager.MyHelp[14] = 1;
                GameObject.FindWithTag("HelpManger").GetComponent<HelpChkMangaer> ().Set_Char_Start(82,48,true);
            }
        }
      }

        Destroy(gameObject);
    }

    public void OnPointerEnter (PointerEventData eventData)
    {
        move_Start();
    }

    void move_Start()
    {
          SingletonMonoBehaviour<AudioManager> .Instance.PlaySE("SE14");
      GetComponent<BoxCollider2D>().enabled = false;
      _move = false;
        float Myx = this.gameObject.transform.position.x + 0.2f;
        float Myy = this.gameObject.transform.position.y + 1f;
        GameObject Gm = GameObject.Find("RyouriMoveEnd").gameObject;
        float Gmx = Gm.transform.position.x;
        float Gmy = Gm.transform.position.y;

        path1 = new Vector2(Myx, Myy);
        path2 = new Vector2(Gmx, Gmy);


        iTween.MoveTo(gameObject, iTween.Hash("x", path1.x, "y", path1.y,
        "time", 0.5f, "easetype", "easeOutQuad", "oncomplete", "CompleteHandler1"));
    }


}
