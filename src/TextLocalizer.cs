/*
 * On start, if the system language is not Japanese, replaces the sibling Text's content with
 * englishText and, when englishFontSize is nonzero, its font size. On Japanese systems the
 * authored text stays.
 */
using UnityEngine;

public class TextLocalizer : MonoBehaviour {
	[Multiline]		//	複数行
	public string englishText;
	public int englishFontSize;

	void Start () {
		UnityEngine.UI.Text text = GetComponent<UnityEngine.UI.Text>();
		if (Application.systemLanguage != SystemLanguage.Japanese) {
			text.text = englishText;
			if (englishFontSize != 0) {
				text.fontSize = englishFontSize;
			}
		}
	}
}
