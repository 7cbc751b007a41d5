/*
 * Fades in a dialog with the given text and forwards OK and Cancel clicks to OnClicked. Every
 * click then starts a 0.2-second coroutine that deactivates the dialog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ShowConfirm : MonoBehaviour {

	
	void Start () {
		Tools.GetControlChi (transform, "btnOk").GetComponent<btnClickReturnValue> ().onClicked += OnClickeds;
		Tools.GetControlChi (transform, "btnCancel").GetComponent<btnClickReturnValue> ().onClicked += OnClickeds;
	}
	
	void Update () {
	
	}



	public event OnButtonClick OnClicked;
	public void ShowText(string text)
	{
		GetComponent<UIWidget> ().alpha = 0;
		gameObject.SetActive (true);
		TweenAlpha.Begin (gameObject, 0.3f, 1);
		transform.FindChild ("Label").GetComponent<UILabel> ().text = text;
	}
	void OnClickeds(object sender,object data)
	{
		// A null data string fails the type test, so nothing is forwarded, but the dialog still
		// closes.
		if(data is string)
		if (OnClicked != null) {
			OnClicked(sender,data);
			TweenAlpha.Begin(gameObject,0.2f,0);
		}
		StartCoroutine (Run ());
	}
	IEnumerator Run()
	{
		yield return new WaitForSeconds(0.2f);
		gameObject.SetActive (false);
	}
}
