/*
 * Data for one Shop2 row; syu separates desk set (0), drink (1) and food (2) rows.
 */
using UnityEngine;

public class Shop2_ItemData{
    public int nam;
    public string name;
    public string setumei;
    public int nedan;
    public int syu;
    public bool new_chk;
}
