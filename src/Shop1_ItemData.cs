/*
 * Plain data for one row of the Shop1 list, filled by Shop1_ItemTableViewController.
 */
using UnityEngine;

public class Shop1_ItemData {
    public int nam;
    public string name;
    public string setumei;
    public int nedan;
    public bool new_chk;
}
