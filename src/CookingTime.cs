/*
 * Runs the eight cooking tools. Each tool's state lives in DateManager.Kigu_Jyoutai (-1 not owned,
 * 0 idle, 1 cooking, 2 finished), its start time as a tick string in Kigu_Time, and its dish count
 * in Kigu_Ryouri_Cnt. Ryouri_Yoyaku queues tool indices and Ryouri_KiguSet starts them. Every
 * frame, cooking_Time advances the bars, writes the remaining time into the static Bar_Time read
 * by Bar_TimePut, and on completion spawns TapRyouri dish objects at the tool. Ryouri_Get counts
 * taken dishes down and resets the tool to idle at zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class CookingTime : MonoBehaviour {
    private GameObject _preRyouri;
    private GameObject _ryouriPut;
    /// <summary>
    /// The component itself, handed to each spawned TapRyouri through Syoki_Set.
    /// </summary>
    private CookingTime _cookingTime;
    [SerializeField] private BtnKiguManager _btnKiguManager;
    [SerializeField] private FoodDrinkMangaer _foodDrinkMangaer;
    [SerializeField] private HelpMangaer _helpMangaer;
    [SerializeField] private AdBanerManger _adBanerManger;
    
    private GameObject[] _kiguObj = new GameObject[8];
    private Animator[] _kiguAni = new Animator[8];
    private iTweenPoyon[] _iTweenPoyon = new iTweenPoyon[8];
    private GameObject[] _barObj = new GameObject[8];
    private Bar[] _barMove = new Bar[8];
    private Image[] _ryouriImg = new Image[8];
    public static string[] Bar_Time = new string[8];
    [SerializeField] private GameObject[] ryoXY = new GameObject[8];
    private float[] _ryoX=new float[8];
    private float[] _ryoY=new float[8];

    /// <summary>
    /// Start tick of each cooking tool. A value of 0 makes the elapsed time huge, which is how
    /// Ryouri_Put forces completion on the next frame.
    /// </summary>
    private long[] _start_Time=new long[8];
    /// <summary>
    /// Tool indices queued by Ryouri_Yoyaku, consumed and cleared by Ryouri_KiguSet; duplicates are
    /// not filtered.
    /// </summary>
    private List<int> _ryouri_List = new List<int>();

    void Awake()
    {
       _preRyouri = (GameObject)Resources.Load("Prefabs/TapRyouri"); 
       _ryouriPut = transform.Find("CookCamera/CookMangaer/RyouriPut").gameObject ;
      _cookingTime = this.GetComponent<CookingTime>();
      kiguObjSet();     
    }

	// Use this for initialization
	void Start ()
    {
        // Dish spawn points are read before syoki because restoring a finished tool spawns its
        // dishes at these positions.
        for (int i = 0; i < ryoXY.Length; i++)
        {
          _ryoX[i] = ryoXY[i].transform.localPosition.x;   
          _ryoY[i] = ryoXY[i].transform.localPosition.y;   
        }
        syoki();
    }

    // Update is called once per frame
    void Update () {
        cooking_Time();
    }

    private void kiguObjSet()
    {

        for (int i = 0; i < 8; i++)
        {
          _kiguObj[i] = transform.Find("CookCamera/CookMangaer/Kigu/Kigu" + i).gameObject ;
          _kiguAni[i] = _kiguObj[i].GetComponent<Animator>();
          _barObj[i] = transform.Find("CookCanvas/MainMenu/BarAll/Bar" + i).gameObject;
          _barMove[i] = _barObj[i].GetComponent<Bar>();
          _ryouriImg[i] = _barObj[i].transform.Find("Ryouri").GetComponent<Image>();
          _iTweenPoyon[i] = _kiguObj[i].GetComponent<iTweenPoyon>();
          
        }
    }

    //調理器具初期処理
    public void syoki()
    {
        for (int i = 0; i < 8; i++)
        {
            ryouri_Start(i);
        }
    }

    //調理器具初期処理
    private void ryouri_Start(int i)
    {
        switch (DateManager.Kigu_Jyoutai[i])
        {
            case -1://購入されていない
             _barObj[i].SetActive(false);
             _kiguObj[i].SetActive(false);
            break;
            case 0://調理待機
             _barObj[i].SetActive(false);
             _kiguObj[i].SetActive(true);
             _kiguAni[i].SetInteger("Tyouri" , 0);
            break;
            case 1://調理開始
                _kiguObj[i].SetActive(true);
                _ryouriImg[i].sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName("RyouriSprite", "RyouriSprite_" + DateManager.Kigu_Ryouri[i]);
                // Elapsed game seconds are real seconds times My_timeScale. For example, a tool
                // started 30 s ago at scale 2 gives 60, which is passed to SetCnt after SetBar
                // sets the completion time.
                _start_Time[i]= Convert.ToInt64(DateManager.Kigu_Time[i]);
                long now =DateTime.Now.Ticks;
                float timer = (now - _start_Time[i]) /10000000f *DateManager.My_timeScale;
                _barObj[i].SetActive(true);
                float kansei_Time = DateLoad.Kigu_Kansei_Time[DateManager.Kigu_Ryouri[i]];
                _barMove[i].SetBar(kansei_Time);
                _barMove[i].SetCnt(timer);
                _kiguAni[i].SetInteger("Tyouri" , 1);
                _barMove[i].Poyon(true);
            break;
            case 2://調理完成
                _barObj[i].SetActive(true);
                _kiguObj[i].SetActive(true);
                // A finished tool with no dishes left falls back to idle. Otherwise the bar shows
                // full, and the remaining dishes are spawned again without adding to the count.
                if (DateManager.Kigu_Ryouri_Cnt[i]==0)
                {
                    _kiguAni[i].SetInteger("Tyouri" , 0);
                    DateManager.Kigu_Jyoutai[i] = 0;
                    _barObj[i].SetActive(false);
                }else{
                    _ryouriImg[i].sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName("RyouriSprite", "RyouriSprite_" + DateManager.Kigu_Ryouri[i]);
                    _barMove[i].SetBar(10);
                    _barMove[i].SetCnt(10);
                    _kiguAni[i].SetInteger("Tyouri" , 2);
                    ryouri_Put_kako(i);
                }
            break;
            default :           
            break;
        }
    }


    //調理時間計算
    private void cooking_Time()
    {
        long now =DateTime.Now.Ticks;
        for (int i = 0; i < 8; i++)
        {

            if (DateManager.Kigu_Jyoutai[i]==1)
            {
                
                float timer = (now - _start_Time[i]) /10000000f *DateManager.My_timeScale;

                // On completion, ryouri_Put spawns the dishes and raises Kigu_Ryouri_Cnt once per
                // dish. The start tick, Kigu_Time and Bar_Time are then cleared.
                if (timer>DateLoad.Kigu_Kansei_Time[DateManager.Kigu_Ryouri[i]])
                {
                    _barMove[i].SetMax();
                    _kiguAni[i].SetInteger("Tyouri" , 2);
                    DateManager.Kigu_Jyoutai[i] =2;
                    _barMove[i].Poyon(false);
                    ryouri_Put(i);
                     _start_Time[i] = 0;
                    DateManager.Kigu_Time[i] =string.Empty;
                     Bar_Time[i] = string.Empty;
                }else{
                    _barMove[i].SetCnt(timer);
                    //残り時間表示
                    float nokori_Time = DateLoad.Kigu_Kansei_Time[DateManager.Kigu_Ryouri[i]] - timer;
                    // The cast drops the fraction, so 65.9 s left counts as 65.
                    int[] timee = MyFunction.TimeSecond((int)nokori_Time);

                    string estimatedTime = string.Empty;
                    // The parts are joined as [2]:[1]:[0], with the last two padded to two digits,
                    // so parts {5, 3, 1} become 1:03:05.
                    estimatedTime = estimatedTime + timee[2].ToString()+":";
                    estimatedTime = estimatedTime + timee[1].ToString().PadLeft(2,'0') + ":";
                    estimatedTime += timee[0].ToString().PadLeft(2,'0');
                    Bar_Time[i] = estimatedTime;
                }
            }

        }
    }

        //経過料理を置く
        private void ryouri_Put_kako(int nam)
        {
            int ryouri = DateManager.Kigu_Ryouri[nam];
            
            // Restores the dishes already counted, all at once, with move false so the count is
            // not raised again.
            for (int i = 0; i < DateManager.Kigu_Ryouri_Cnt[nam]; i++)
            {
                StartCoroutine(ryouri_Prefab(0f,nam,i,ryouri,false));
            }
        }

        //料理を置く
        private void ryouri_Put(int nam)
        {
            int ryouri = DateManager.Kigu_Ryouri[nam];
            // Kigu_Level is 1-based, so level 1 reads row 0 of the Kigu_Ryouri_Max table.
            int lv = DateManager.Kigu_Level[nam]-1;
            int ryouri_Max = DateLoad.Kigu_Ryouri_Max[lv,ryouri];
            
            for (int i = 0; i < ryouri_Max; i++)
            {
                // Dishes appear 0.04 s apart: five dishes spawn at 0, 0.04, 0.08, 0.12 and 0.16 s.
                float time = 0.04f * i;
                StartCoroutine(ryouri_Prefab(time,nam,i,ryouri,true));
            }
        }

        //料理置く間隔
        private IEnumerator ryouri_Prefab(float delay,int nam,int i,int ryouri,bool move)
        {
            yield return new WaitForSeconds(delay);
            GameObject objs = Instantiate(_preRyouri, new Vector3(0,0,0),Quaternion.identity)as GameObject;
            // The object is created at the origin, then moved into the RyouriPut container at half
            // scale on the tool's spawn point.
            objs.transform.parent = _ryouriPut.transform ;
            objs.transform.localScale = new Vector3(0.5f,0.5f,1f);
            Vector3 zahyou = new Vector3(_ryoX[nam],_ryoY[nam],0);
            objs.transform.localPosition = zahyou;
            objs.GetComponent<TapRyouri>().Syoki_Set(zahyou,nam,_cookingTime,move,ryouri);
            objs.GetComponent<SpriteRenderer>().sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName("RyouriSprite", "RyouriSprite_" + ryouri);
            // Only new dishes add to the count, and only once their delay has passed, so the count
            // keeps climbing while the batch is still appearing.
            if (move)
            {
               DateManager.Kigu_Ryouri_Cnt[nam]=DateManager.Kigu_Ryouri_Cnt[nam]+1;
            }
            
        }

        //料理受け取る
        public void Ryouri_Get(int nam)
        {
            DateManager.Kigu_Ryouri_Cnt[nam] = DateManager.Kigu_Ryouri_Cnt[nam]-1;
            
            // When the last dish is taken the tool resets, help page 3 opens if MyHelp[3] is still
            // 0, and an interstitial may show.
            if (DateManager.Kigu_Ryouri_Cnt[nam]<=0)
            {
               Kigu_Riset(nam);
               if (DateManager.MyHelp[3]==0)//ヘルプ3見たか
               {
                    _helpMangaer.Btn_Put();
               }
            
                ad_Inst_Set();
            }
        }

        private void ad_Inst_Set()
        {
            // The interstitial shows only when CafeLevel is at least Map_Ad_Lv and no tool has any
            // dish waiting.
            if (DateManager.CafeLevel>=DateManager.Map_Ad_Lv)
            {
                    bool mitya=true;
                    for (int a = 0; a < DateManager.Kigu_Ryouri_Cnt.Length; a++)
                    {
                        if (DateManager.Kigu_Ryouri_Cnt[a]>0)
                        {
                            mitya =false;
                            break;
                        }
                    }
                    if (mitya)
                    {
                        _adBanerManger.ShowAdfurikunIntersAd(2);
                    }
            }
        }



        //調理器具初期化
        public void Kigu_Riset(int nam)
        {
            _barObj[nam].SetActive(false);
            _kiguAni[nam].SetInteger("Tyouri" , 0);
            DateManager.Kigu_Jyoutai[nam] = 0;
            // Stop overlays are refreshed only while the BtnKiguManager component is enabled.
            if (_btnKiguManager.enabled)
            {
                _btnKiguManager.Syoki();
            }
        }

        //新規作成のもののみ
        public void Ryouri_KiguSet()
        {
            int count = _ryouri_List.Count;
            for (int i = 0; i < count; i++)
            {
                // The start tick is saved first because ryouri_Start reads it back from Kigu_Time.
                // A tool queued twice restarts with the later tick.
                long start_Time =DateTime.Now.Ticks;
                DateManager.Kigu_Time[_ryouri_List[i]] = start_Time.ToString();
                DateManager.Kigu_Jyoutai[_ryouri_List[i]]=1;
                ryouri_Start(_ryouri_List[i]);
                _iTweenPoyon[_ryouri_List[i]].PoyonStart();
            }
            _ryouri_List.Clear();
        }

        //調理予約
        public void Ryouri_Yoyaku(int nam)
        {
            _ryouri_List.Add(nam);
        }

        //経過時間再設定
        public void Ryouri_Put(int nam)
        {
            // Only a cooking tool is affected. Its zeroed start time makes cooking_Time finish it
            // on the next Update.
            if (DateManager.Kigu_Jyoutai[nam]==1)
            {
               _start_Time[nam] = 0;
            }
        }
}
