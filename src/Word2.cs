using UnityEngine;
using UnityEngine.UI;

public class Word2 : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// オブジェクトの名前を取得
		string myName = transform.name;

		// 名前を _ で分断
		string[] nameSplit = myName.Split('_');

		// 2番目の文字列を int に変換
		string numStr = nameSplit[1];
		// This follows the same rule as Word1. Only the part after the first underscore is parsed,
		// so "Word_12_a" gives 12.
		int num = int.Parse(numStr);

		// その文字列を 関数 Gengo に渡して指定言語にしてもらう
		string getWord = Language1.Gengo(num);

		// 指定言語にしてもらった文字列をUIに適用
		Text myText = GetComponent<Text>();
		myText.text = getWord;

	}
}
