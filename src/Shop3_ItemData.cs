/*
 * Plain data for one Shop3 row: item number, texts, price and new flag.
 */
using UnityEngine;

public class Shop3_ItemData {
    public int nam;
    public string name;
    public string setumei;
    public int nedan;
    public bool new_chk;
}
