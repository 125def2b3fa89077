using UnityEngine;
using UnityEngine.UI;

public class Word1 : MonoBehaviour {

	// Use this for initialization
	void Start () {

        // オブジェクトの名前を取得
        string myName = transform.name;

        // 名前を _ で分断
        string[] nameSplit = myName.Split('_');

        // 2番目の文字列を int に変換
        string numStr = nameSplit[1];
        // The name needs an underscore followed by an int. For example "Word_3" gives 3. With no
        // underscore, or text that is not a number, this throws.
        int num = int.Parse(numStr);

        // その文字列を 関数 Gengo に渡して指定言語にしてもらう
        string getWord = Language1.Gengo(num);

        // 指定言語にしてもらった文字列をUIに適用
        Text myText = GetComponent<Text>();
        myText.text = getWord;

    }
}
