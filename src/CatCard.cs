/*
 * Animates a two-sided card flip by squeezing one face's horizontal scale down, swapping which
 * face is active, then widening the other face back out. Update advances the _move state machine
 * once per frame. Card_Open starts a flip only from idle and reports whether it did. Card_Close
 * forces the closing sequence at once.
 */
using UnityEngine;

public class CatCard : MonoBehaviour
{
    /// <summary>
    /// 0 idle, 1 back shrinking, 2 front growing, 3 front shrinking, 4 back growing; each shrink
    /// phase hands over to the matching grow phase.
    /// </summary>
    private int _move;//動き
    [SerializeField]
    private GameObject _cardUra;
    [SerializeField]
    private GameObject _cardOmote;

    /// <summary>
    /// Scale change per second; at 10, going from 1 down past 0.1 takes about 0.09 seconds.
    /// </summary>
    private float _speed = 10f;
    private float _my_scale;

    void Start()
    {
        Syoki_Set();
    }

    //初期設定//
    public void Syoki_Set()
    {
      // Both faces go back to full size with only the back active, so the card starts face down
      // and idle.
      _cardOmote.transform.localScale = new Vector3(1f, 1f, 1f);
      _cardUra.transform.localScale = new Vector3(1f, 1f, 1f);
      _cardOmote.SetActive(false);
      _cardUra.SetActive(true);
      _my_scale = 1f;
      _move = 0;
    }

    //フレームごとの処理//
    void Update ()
    {

            switch(_move)
            {
                case 0:
                {

                }break;
                case 1://カード裏 非表示
                {
                    Move_Ura_Close();
                }break;

                case 2://カード表 表示
                {
                    Move_Omote_Open();
                }break;

                case 3://カード表 非表示
                {
                    Move_Omote_Close();
                }break;

                case 4://カード裏 表示
                {
                    Move_Ura_Open();
                }break;
            }


    }

    //カード裏 非表示//
    private void Move_Ura_Close()
    {
        _my_scale -= _speed * Time.deltaTime;
        if(_my_scale > 0.1f)
        {
          _cardUra.transform.localScale = new Vector2(_my_scale, 1f);
        }
        else
        {//終了
          // Both faces get the same 0.1 width before the swap, so the newly shown face grows from
          // where the hidden one stopped; _my_scale keeps its last value, at or below 0.1.
          _cardUra.transform.localScale = new Vector2(0.1f, 1f);
          _cardOmote.transform.localScale = new Vector2(0.1f, 1f);
          _cardUra.SetActive(false);
          _cardOmote.SetActive(true);
          _move = 2;
        }
    }

    //カード表 表示//
    private void Move_Omote_Open()
    {
        _my_scale += _speed * Time.deltaTime;
        if(_my_scale < 0.9f)
        {
          _cardOmote.transform.localScale = new Vector2(_my_scale, 1f);
        }
        else
        {//終了
          // Snaps to exactly full width, because the last step can pass 0.9 by up to one frame's
          // increment.
          _cardOmote.transform.localScale = new Vector2(1f, 1f);
          _cardUra.transform.localScale = new Vector2(1f, 1f);
          _move = 0;
        }
    }

    //カード表 非表示//
    private void Move_Omote_Close()
    {
        _my_scale -= _speed * Time.deltaTime;
        if(_my_scale > 0.1f)
        {
          _cardOmote.transform.localScale = new Vector2(_my_scale, 1f);
        }
        else
        {//終了
          _cardOmote.transform.localScale = new Vector2(0.1f, 1f);
          _cardUra.transform.localScale = new Vector2(0.1f, 1f);
          _cardOmote.SetActive(false);
          _cardUra.SetActive(true);
          _move = 4;
        }
    }

    //カード裏 表示//
    private void Move_Ura_Open()
    {
        _my_scale += _speed * Time.deltaTime;
        if(_my_scale < 0.9f)
        {
          _cardUra.transform.localScale = new Vector2(_my_scale, 1f);
        }
        else
        {//終了
          _cardUra.transform.localScale = new Vector2(1f, 1f);
          _cardOmote.transform.localScale = new Vector2(1f, 1f);
          _move = 0;
        }
    }

    //カードを開く//
    public bool Card_Open()
    {
        // Returns false and changes nothing while any phase is running.
        bool Tf = false;

        if(_move == 0)
        {
            _move = 1;
            Tf = true;
        }
        return Tf;

    }

    //カードを閉じる//
    public void Card_Close()
    {
        // There is no idle check, so a call mid-flip jumps straight to the front-shrinking phase
        // from the current _my_scale.
        _move = 3;
    }
}
