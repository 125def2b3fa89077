/*
 * Tests whether two int lists hold the same values the same number of times, ignoring order. Each
 * element of a removes one equal element from a copy of b, and equal counts plus an empty copy at
 * the end mean a match. So [1,2,2] and [2,1,2] give true, while [1,1,2] and [1,2,2] give false.
 */
using System.Collections.Generic;

public class HairetuHikaku{
	//**********************************************
	//	配列が同じならtrue それ以外はfalse
	//**********************************************
	public static bool List_Int_Jyunhudou(List<int> a, List<int> b){
		bool ans = true;
		if (a.Count == b.Count) {
			int nn = a.Count;
			List <int> dd = new List<int> (b);
			for (int ku = 0; ku < nn; ku++) {
				int mm = dd.Count;
				for (int i = 0; i < mm; i++) {
					if (a [ku] == dd [i]) {
						dd.RemoveAt (i);
						break;
					}
				}
			}
			if (dd.Count != 0) {
				ans = false;
			}
		} else {
			ans = false;
		}
		return ans;
	}
}
