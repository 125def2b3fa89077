/*
 * Static helpers store int, float and string arrays, 2-D arrays and lists in PlayerPrefs, with one
 * key per element. A 1-D collection with prefix moji uses keys moji+index, and a 2-D array uses
 * moji+row+"_"+column. Data written by a Save_* method is read back by the Load_* method of the
 * same shape only when the same prefix and sizes are passed. Loads never check whether a key
 * exists, so a missing entry comes back as PlayerPrefs' default value for its type.
 */
using System.Collections.Generic;
using UnityEngine;

public class DateSaveLoad : MonoBehaviour {

	public DateSaveLoad(){		//	コンストラクタ
	}

	//***********************************************************
	//	データ読込み
	//***********************************************************
	public static int[] Load_Int( string moji, int max ){	//	読込み
		// Reads exactly max keys, moji+"0" through moji+(max-1). For example, moji "Score" with
		// max 3 reads Score0, Score1 and Score2. The length itself is not stored, so the caller
		// must pass the same length that was saved.
		int[] my_date = new int[max];		//	取得データ
		for( int i=0; i<max; i++ ){
			my_date[i] = PlayerPrefs.GetInt (moji+i);
		}
		return my_date;
	}

	public static float[] Load_Float( string moji, int max ){	//	同上
		float[] my_date = new float[max];		//	取得データ
		for( int i=0; i<max; i++ ){
			my_date[i] = PlayerPrefs.GetFloat (moji+i);
		}
		return my_date;
	}

	public static string[] Load_String( string moji, int max ){	//	同上
		string[] my_date = new string[max];		//	取得データ
		for( int i=0; i<max; i++ ){
			my_date[i] = PlayerPrefs.GetString (moji+i);
		}
		return my_date;
	}

	/// <summary>
	/// Parameters come as columns (retu) then rows (gyo), but the array is indexed [row, column].
	/// With prefix "Map", row 1 and column 2 are read from key Map1_2.
	/// </summary>
	public static int[,] Load_Int_2jigen( string moji, int retu, int gyo ){	//	２次元配列読込み
		int[,] my_date = new int[gyo, retu];		//	取得データ
		for( int i=0; i<gyo; i++ ){
			for( int j=0; j<retu; j++ ){
				my_date [i, j] = PlayerPrefs.GetInt (moji + i + "_" + j);
			}
		}
		return my_date;
	}

	public static float[,] Load_Float_2jigen( string moji, int retu, int gyo ){		//	同上
		float[,] my_date = new float[gyo, retu];		//	取得データ
		for( int i=0; i<gyo; i++ ){
			for( int j=0; j<retu; j++ ){
				my_date [i, j] = PlayerPrefs.GetFloat (moji + i + "_" + j);
			}
		}
		return my_date;
	}

	public static string[,] Load_String_2jigen( string moji, int retu, int gyo ){		//	同上
		string[,] my_date = new string[gyo, retu];		//	取得データ
		for( int i=0; i<gyo; i++ ){
			for( int j=0; j<retu; j++ ){
				my_date [i, j] = PlayerPrefs.GetString (moji + i + "_" + j);
			}
		}
		return my_date;
	}

	/// <summary>
	/// Reads the same keys as Load_Int but fills a new list with Add, so the result's Count equals
	/// max.
	/// </summary>
	public static List<int> Load_Int_List( string moji, int max ){	//	読込み
		List<int> my_date = new List<int>();		//	取得データ
		for( int i=0; i<max; i++ ){
			int n = PlayerPrefs.GetInt (moji+i);
			my_date.Add (n);
		}
		return my_date;
	}

	public static List<float> Load_Float_List( string moji, int max ){	//	同上
		List<float> my_date = new List<float>();		//	取得データ
		for( int i=0; i<max; i++ ){
			float n = PlayerPrefs.GetFloat (moji+i);
			my_date.Add (n);
		}
		return my_date;
	}

	public static List<string> Load_String_List( string moji, int max ){	//	同上
		List<string> my_date = new List<string>();		//	取得データ
		for( int i=0; i<max; i++ ){
			string n = PlayerPrefs.GetString (moji+i);
			my_date.Add (n);
		}
		return my_date;
	}

	//***********************************************************
	//	データ保存
	//***********************************************************
	public static void Save_Int( string moji, int[] mydata ){
		// Writes one key per element. If an earlier save was longer, its higher-index keys stay in
		// place, and a later load with the old length still reads them.
		for( int i=0; i<mydata.Length; i++ ){
			PlayerPrefs.SetInt (moji+i, mydata[i]);
		}
	}

	public static void Save_Float( string moji, float[] mydata ){
		for( int i=0; i<mydata.Length; i++ ){
			PlayerPrefs.SetFloat (moji+i, mydata[i]);
		}
	}

	public static void Save_String( string moji, string[] mydata ){
		for( int i=0; i<mydata.Length; i++ ){
			PlayerPrefs.SetString (moji+i, mydata[i]);
		}
	}

	/// <summary>
	/// The loops run over the retu and gyo passed in, not the array's bounds. Neither may exceed
	/// the array's column or row count, or indexing throws. The argument order matches
	/// Load_Int_2jigen.
	/// </summary>
	public static void Save_Int_2jigen( string moji, int[,] mydate, int retu, int gyo ){
		for( int i=0; i<gyo; i++ ){
			for( int j=0; j<retu; j++ ){
				PlayerPrefs.SetInt (moji+i+"_"+j, mydate[i,j]);
			}
		}
	}

	public static void Save_Float_2jigen( string moji, float[,] mydate, int retu, int gyo ){
		for( int i=0; i<gyo; i++ ){
			for( int j=0; j<retu; j++ ){
				PlayerPrefs.SetFloat (moji+i+"_"+j, mydate[i,j]);
			}
		}
	}

	public static void Save_String_2jigen( string moji, string[,] mydate, int retu, int gyo ){
		for( int i=0; i<gyo; i++ ){
			for( int j=0; j<retu; j++ ){
				PlayerPrefs.SetString (moji+i+"_"+j, mydate[i,j]);
			}
		}
	}

	/// <summary>
	/// Unlike the 2-D loaders, this takes rows before columns. It only builds a gyo-by-retu array
	/// of zeros and never touches PlayerPrefs.
	/// </summary>
	public static int[,] Syoki_Int_2jigen( string moji, int gyo, int retu ){	//	２次元配列データを0で初期化
		int[,] mydate = new int[gyo, retu];
		for (int i = 0; i < gyo; i++) {
			for (int j = 0; j < retu; j++) {
				mydate [i, j] = 0;
			}
		}
		return mydate;
	}

	public static void Save_Int_List( string moji, List<int> mydata ){
		// Only this list saver accepts a null list, in which case it writes nothing. The other
		// Save_* methods read Length or Count first, so they throw on null.
		if (mydata != null) {
			for (int i = 0; i < mydata.Count; i++) {
				PlayerPrefs.SetInt (moji + i, mydata [i]);
			}
		}
	}

	public static void Save_Float_List( string moji, List<float> mydata ){
		for( int i=0; i<mydata.Count; i++ ){
			PlayerPrefs.SetFloat (moji+i, mydata[i]);
		}
	}

	public static void Save_String_List( string moji, List<string> mydata ){
		for( int i=0; i<mydata.Count; i++ ){
			PlayerPrefs.SetString (moji+i, mydata[i]);
		}
	}
	//***********************************************************
	//	データの表示のみ
	//***********************************************************
	public static void Bild_Int( int[] my_date ){
		int max = my_date.Length;		//	取得データ
		for (int i = 0; i < max; i++) {
		}
	}

	public static void Bild_Float( float[] my_date ){	//	同上
		int max = my_date.Length;		//	取得データ
		for (int i = 0; i < max; i++) {
		}
	}

	public static void Bild_String( string[] my_date ){	//	同上
		int max = my_date.Length;		//	取得データ
		for (int i = 0; i < max; i++) {
		}
	}
	//***********************************************************
}
