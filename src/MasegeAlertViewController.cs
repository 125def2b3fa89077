/*
 * A message box. Show fills a new copy through UpdateContent and returns it. OK or Cancel runs the
 * matching delegate, if one is set, and then destroys the box. With no options, only an OK button
 * shows, labelled Language1.Gengo(9).
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// メッセージの表示
/// RyouriAlertViewController と同じ作りで、メッセージとOK（とキャンセル）のボタンを出す
/// </summary>
public class MasegeAlertViewController : ViewController {
	//表示
	[SerializeField] Text messageLabel;
	[SerializeField] Button cancelButton;
	[SerializeField] Text cancelButtonLabel;
	[SerializeField] Button okButton;
	[SerializeField] Text okButtonLabel;

	Action cancelButtonDelegate;
	Action okButtonDelegate;

	static GameObject prefab = null;

	/// <summary>
	/// Instantiates a new message box each call; the prefab is loaded from Resources once.
	/// </summary>
	public static MasegeAlertViewController Show(string message, AlertViewOptions options = null) {
		if (prefab == null) {
			prefab = Resources.Load ("Prefabs/MasegeAlert View") as GameObject;
		}

		GameObject gameObject = GameObject.Instantiate (prefab);
		MasegeAlertViewController alertViewController = gameObject.GetComponent<MasegeAlertViewController> ();
		alertViewController.UpdateContent (message, options);
		return alertViewController;
	}

	public void UpdateContent(string message, AlertViewOptions options = null) {
		messageLabel.text = message;

		if (options != null) {
			// The cancel button shows only when a cancel title is given.
			cancelButton.gameObject.SetActive(options.cancelButtonTitle != null);
			// A null cancel title clears the label. The OK button always shows, whatever the
			// options.
			cancelButtonLabel.text = options.cancelButtonTitle ?? string.Empty;
			cancelButtonDelegate = options.cancelButtonDelegate;
			okButton.gameObject.SetActive(true);
			// A null OK title falls back to the same default text used when there are no options.
			okButtonLabel.text = options.okButtonTitle ?? Language1.Gengo(9);
			okButtonDelegate = options.okButtonDelegate;
		}
		else {
			// The delegates are not cleared here, so a second UpdateContent without options keeps
			// those set by an earlier one.
			cancelButton.gameObject.SetActive(false);
			okButton.gameObject.SetActive(true);
			okButtonLabel.text = Language1.Gengo(9);
		}
	}

	public void Dismiss() {
		Destroy(gameObject);
	}

	public void OnPressCancelButton() {
		if (cancelButtonDelegate != null) {
			// The delegate runs before Dismiss, while this box still exists.
			cancelButtonDelegate();
		}

		Dismiss();
	}

	public void OnPressOKButton() {
		if (okButtonDelegate != null) {
			okButtonDelegate();
		}

		Dismiss();
	}
}
