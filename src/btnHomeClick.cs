/*
 * Handles the home button. It first fades out the right menu. In online run mode, it submits
 * through LoadQuestion unless the confirm dialog is showing. Otherwise, it switches to the offline
 * list, fading the list in and Test out, and slides the grandparent back to the origin.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class btnHomeClick : MonoBehaviour {

	public GameObject listOff;
	public GameObject Test;

	void Start () {
	
	}
	
	void Update () {
	
	}


	public void OnClick()
	{
		// pnlMenuRight is a sibling of this button. The coroutines deactivate faded objects only
		// after the 0.3-second tween, so the fade can still be seen.
		if (transform.parent.FindChild ("pnlMenuRight").gameObject.activeInHierarchy) {
			TweenAlpha.Begin(transform.parent.FindChild ("pnlMenuRight").gameObject,0.3f,0);
			StartCoroutine (DisableMenuA ());
		}
		if (AppManager._stt == AppManager.StatusScreen.OnlineRun) {
			if (!transform.parent.parent.parent.FindChild ("2. ShowConfirm").gameObject.activeInHierarchy) {
				// Called with a null sender and null data because no button event is passed on.
				Test.transform.FindChild ("1. ListQuestion").GetComponent<LoadQuestion> ().OnButtonSubmitClicked (null, null);
			}
			return;
		}
		AppManager._stt =  AppManager.StatusScreen.DisplayListOff;
		transform.parent.FindChild ("lbTitle").GetComponent<UILabel> ().text = string.Empty;
		// Both references must be set and the list must be hidden, so a second click during the
		// fade starts nothing new.
		if (listOff != null && Test != null && !listOff.activeInHierarchy) {
			listOff.GetComponent<UIWidget> ().alpha = 0;
			listOff.SetActive (true);
			TweenAlpha.Begin (listOff, 0.3f, 1);
			TweenAlpha.Begin (Test, 0.3f, 0);
			StartCoroutine (Run ());
		}
		if (transform.parent.parent.localPosition != Vector3.zero) {
			TweenPosition.Begin(transform.parent.parent.gameObject,0.3f,Vector3.zero);
		}
        if (transform.parent.FindChild("pnlMenuRight").gameObject.activeInHierarchy)
        {
            TweenAlpha.Begin(transform.parent.FindChild("pnlMenuRight").gameObject, 0.3f, 0);
            StartCoroutine(Run1(transform.parent.FindChild("pnlMenuRight").gameObject));

        }
    }
	IEnumerator DisableMenuA()
	{
		yield return new WaitForSeconds (0.3f);
		transform.parent.FindChild ("pnlMenuRight").gameObject.SetActive (false);	
	}
	IEnumerator Run()
	{
		yield return new WaitForSeconds (0.3f);
		Test.SetActive (false);
	}
    IEnumerator Run1(GameObject game)
    {
        yield return new WaitForSeconds(0.3f);
        game.SetActive(false);
    }
}
