using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// ゲームデータ
/// 料理、レシピ本、猫、台詞などの固定データ
/// </summary>
public class DateLoad : MonoBehaviour {

	//猫の体力の最大
	public static int Neko_Tai_Max = 100;

	/// <summary>
	/// 料理のレベルアップまでの個数 [今のレベル - 1, 料理番号]
	/// Row 0 is level 1 to 2, up to row 3 for level 4 to 5.
	/// </summary>
	public static int[,] Ryouri_LevelUP = {
		{ 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5 },
		{ 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10 },
		{ 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20 },
		{ 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30 }
	};

	/// <summary>
	/// レシピ本ごとの料理番号。本の数がレシピ本の配列の大きさになる
	/// </summary>
	public static List<List<int>> Recipe_Book_All = new List<List<int>> {
		new List<int> { 0, 1, 2, 3, 4 },		// 0
		new List<int> { 5, 6, 7, 8, 9 },		// 1
		new List<int> { 10, 11, 12, 13, 14 },		// 2
		new List<int> { 15, 16, 17, 18, 19 },		// 3
		new List<int> { 20, 21, 22, 23, 24 },		// 4
		new List<int> { 25, 26, 27, 28, 29 },		// 5
		new List<int> { 30, 31, 32, 33, 34 },		// 6
		new List<int> { 35, 36, 37, 38, 39 },		// 7
		new List<int> { 40, 41, 42, 43 },		// 8
		new List<int> { 44, 45, 46, 47 },		// 9
		new List<int> { 48, 49, 50, 51 },		// 10
	};

	/// <summary>
	/// 台詞 [台詞番号] = { 話す人の種類, キャラ画像, Language2 の番号... }
	/// 種類 0 名前なし、2 すずね、8 あなた。まだ無い番号は null
	/// </summary>
	public static List<List<int>> Char_All = new List<List<int>> {
		//オープニング
		new List<int> { 8, 0, 20, 21, 22, 23 },		// 0
		new List<int> { 2, 1, 25 },		// 1
		new List<int> { 8, 0, 26 },		// 2
		new List<int> { 2, 1, 27 },		// 3
		new List<int> { 8, 0, 28 },		// 4
		new List<int> { 2, 1, 29 },		// 5
		new List<int> { 8, 0, 30 },		// 6
		new List<int> { 2, 1, 31 },		// 7
		null, null, null, null, null, null, null, null, null, null,		// 8-17
		null, null, null, null, null, null, null, null, null, null,		// 18-27
		null, null, null, null, null, null, null, null, null, null,		// 28-37
		null, null, null, null, null, null, null, null, null, null,		// 38-47
		null, null, null, null, null, null, null, null, null, null,		// 48-57
		null, null, null, null, null, null, null, null, null, null,		// 58-67
		null, null, null, null, null, null, null, null, null, null,		// 68-77
		null, null, null, null, null, null, null, null, null, null,		// 78-87
		null, null, null,		// 88-90
		//エンディング
		new List<int> { 2, 1, 155, 156 },		// 91
		new List<int> { 8, 0, 157, 158 },		// 92
		new List<int> { 2, 1, 159 },		// 93
		new List<int> { 8, 0, 160 },		// 94
		new List<int> { 2, 1, 161, 162, 163 },		// 95
		new List<int> { 8, 0, 164 },		// 96
		new List<int> { 0, 0, 165, 166, 167 },		// 97
		new List<int> { 0, 0, 168 },		// 98
	};
}
