/*
 * Runs a countdown kept in DateManager: Neko_Map_Date[0] holds the state and Neko_Map_Time holds
 * the start time in ticks as text. State -1 starts the timer, and state 1 means it is running and
 * the start time is reloaded. Update counts down only in state 1. At zero the state becomes 2 and
 * MenuManager.Map_Cat_Put is called.
 */
using UnityEngine;
using System;

public class MapTimeMangaer : MonoBehaviour {
    [SerializeField]
    private MenuManager _menuManager;

    private long _old_time;

    public static int Time_keika;
    private int _time_max = 1800;

    // Use this for initialization
    void Awake () {
        
    }
	
    void Start()
    {
        Cat_Set();
    }
    // Update is called once per frame
    void Update () {
        if (DateManager.Neko_Map_Date[0]==1)
        {
            time_cnt();
        }
	}

    private void time_Start()
    {
        _old_time = System.DateTime.Now.Ticks;
        DateManager.Neko_Map_Time = _old_time.ToString();
        DateManager.Neko_Map_Date[0] = 1;
    }

    private void time_Load()
    {
        if (DateManager.Neko_Map_Date[0]==1)
        {
            _old_time = System.Convert.ToInt64(DateManager.Neko_Map_Time);
        }
    }

    private void time_cnt()
    {
        long now_time = System.DateTime.Now.Ticks;
        // Ticks are 100 ns, so dividing by 10,000,000 gives seconds, which are then scaled by
        // My_timeScale. For example, 90 s elapsed at scale 2 gives 180, so Time_keika = 1800 - 180
        // = 1620.
        float keika = (now_time - _old_time) / 10000000.0f * DateManager.My_timeScale;
        Time_keika = _time_max - (int)keika;
        if (Time_keika<=0)
        {
            time_end();
        }
    }

    private void time_end()
    {
        Time_keika = 0;
        DateManager.Neko_Map_Date[0] = 2;
        DateManager.Neko_Map_Time = string.Empty;
        _menuManager.Map_Cat_Put();
    }

    /// <summary>
    /// Calling this in state 1 only reloads the saved start, so repeated calls do not reset the
    /// countdown. Only state -1, or Cat_Next_Time, starts a new one.
    /// </summary>
    public void Cat_Set()
    {
        int nam = DateManager.Neko_Map_Put[DateManager.Neko_Map_Cnt];

        switch (DateManager.Neko_Map_Date[0])
        {
            case -1:
                time_Start();break;
            case 0:break;
            case 1:time_Load();break;
            case 2:break;
            default:break;
        }
    }

    public void Cat_Next_Time()
    {
        time_Start();
    }

}
