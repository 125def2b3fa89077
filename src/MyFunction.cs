/*
 * Stateless helpers that shuffle int arrays and lists in place, format numbers with thousands
 * separators or zero padding, split a count of seconds into hours, minutes and seconds, and copy
 * lists into new List instances.
 */
using System.Collections.Generic;
using UnityEngine;

public class MyFunction{
	/// <summary>
	/// int型配列をシャッフル
	/// </summary>
	public static int[] ShuffleIntAry(int[] ary) {
		// Performs as many swaps as the array has elements. Each swap exchanges two positions
		// drawn by Random.Range, whose int form excludes the upper bound. The input array itself
		// is changed and returned.
		foreach ( int i in ary ) {
			int a = Random.Range( 0, ary.Length );
			int b = Random.Range( 0, ary.Length );
			int t = ary[a];
			ary[a] = ary[b];
			ary[b] = t;
		}
		return ary;
	}
	public static List<int> ShuffleIntList(List<int> ary) {
		foreach ( int i in ary ) {
			int a = Random.Range( 0, ary.Count );
			int b = Random.Range( 0, ary.Count );
			int t = ary[a];
			ary[a] = ary[b];
			ary[b] = t;
		}
		return ary;
	}

	public static string Comma(int n) {

		// The sign is put back at the end, so it is not counted as a digit.
		string s1 = Mathf.Abs (n) + "";
		string ans = "";
		bool end = false;
		// su is the length of the leading short group and count2 the number of full three-digit
		// groups. For 1234567, su is 1 and count2 is 2, producing "1," then "234," then "567".
		int su = s1.Length % 3;
		int count2 = (int)(Mathf.Floor (s1.Length / 3));
		int i = 0;

		// Numbers of up to three digits need no separator. For 123456, su is 0, so no leading
		// group is written and the result is "123,456".
		if (s1.Length > 3) {
			if (su != 0) {
				ans = s1.Substring (0, su) + ",";
			}

			do {
				int j = i * 3 + su;
				ans += s1.Substring (j, 3);
				i++;
				if (i == count2) {
					end = true;
				} else {
					ans += ",";
				}
			} while (!end);
		} else {
			ans = s1;
		}
		return (n < 0 ? "-" : "") + ans;
	}

	/***********************
	**
	** 時間変換100秒→0:1:40
	**
	string時 = TimeSecond(数値)[2]
	string分 = TimeSecond(数値)[1]
	string秒 = TimeSecond(数値)[0]
	***********************/
	public static int[] TimeSecond(int nam) {
		int[] ans = new int[3];
		// Each step takes out the larger unit and keeps the remainder. For example, 3725 gives 1
		// hour, leaving 125, then 2 minutes and 5 seconds.
		ans [2] = nam / 3600;
		nam = nam % 3600;
		ans [1] = nam / 60;
		nam = nam % 60;
		ans [0] = nam;
		return ans;
	}

	public static void DebugInt( int[] nam ){
	string ss = string.Empty;
		for (int i = 0; i < nam.Length; i++) {
			ss += nam[i].ToString() + ",";
		}
	}

	public static void DebugBool( bool[] nam ){
		string ss = string.Empty;
		for (int i = 0; i < nam.Length; i++) {
			ss += nam[i].ToString() + ",";
		}
	}

	public static void DebugListInt( List<int> nam ){
		string ss = string.Empty;
		for (int i = 0; i < nam.Count; i++) {
			ss += nam[i].ToString() + ",";
		}
	}
	public static void DebugListFloat( List<float> nam ){
		string ss = string.Empty;
		for (int i = 0; i < nam.Count; i++) {
			ss += nam[i].ToString() + ",";
		}
	}

	public static string SuujiZero(string name, int n, int nam) {
		string ans = name;
		string s1 = nam + "";
		// Pads nam with zeros to n characters after the prefix, so name "No", n 3 and nam 7 give
		// "No007". When nam already has n or more characters, no zeros are added.
		int count = n - s1.Length;
		for (int i = 0; i < count; i++) {
			ans += "0";
		}
		ans += nam;
		return ans;
	}

	/// <summary>
	/// リストをコピー
	/// </summary>
	public static List<int> ListCopyInt(List<int> motoList) {
		int max = motoList.Count;
		List<int> copyList = new List<int>();
		for (int i = 0; i < max; i++) {
			copyList.Add (motoList [i]);
		}
		return copyList;
	}

	public static List<float> ListCopyFloat(List<float> motoList) {
		int max = motoList.Count;
		List<float> copyList = new List<float>();
		for (int i = 0; i < max; i++) {
			copyList.Add (motoList [i]);
		}
		return copyList;
	}

	public static List<string> ListCopyString(List<string> motoList) {
		int max = motoList.Count;
		List<string> copyList = new List<string>();
		for (int i = 0; i < max; i++) {
			copyList.Add (motoList [i]);
		}
		return copyList;
	}
}
