/*
 * Wires the download and back buttons on Start. Back slides the parent to the origin over 0.3
 * seconds. Download collects the data string of every toggled row under the online list's Scroll
 * View, starts a slider animation on each of those rows, and then prints the collected strings.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MenuRightManager : MonoBehaviour {

	void Start () {
		transform.FindChild ("btnDownload").GetComponent<btnClickReturnValue> ().onClicked += OnDownloadClicked;
		transform.FindChild ("btnBack").GetComponent<btnClickReturnValue> ().onClicked += OnBtnBackClick;
	}

	void OnBtnBackClick(object sender,object data)
	{
        TweenPosition.Begin(transform.parent.gameObject, 0.3f, Vector3.zero);
        if (AppManager._stt == AppManager.StatusScreen.OnlineRun)
		{
		}
    }

	IEnumerator Runs(GameObject ge)
	{
		yield return new WaitForSeconds (0.3f);
		ge.SetActive (true);
	}

	void OnDownloadClicked(object sender,object data)
	{
		List<string> list = new List<string>();
		// Each row is a direct child of Scroll View and needs Toggle and Slider children and a
		// btnClickReturnValue component.
		if (transform.FindChild ("0. ListOnl").FindChild ("Scroll View").childCount != 0) {
			foreach (Transform item in transform.FindChild("0. ListOnl").FindChild("Scroll View"))
			{
				if(item.FindChild("Toggle").GetComponent<UIToggle>().value)
				{
					list.Add(item.GetComponent<btnClickReturnValue>().data);
					StartCoroutine(RunSlider(item.FindChild("Slider")));
				}
			}
		}
		foreach (string item in list) {
			print(item);
		}
	}
	IEnumerator RunSlider(Transform tran)
	{
		// Adds 1.0 in total as 100 steps of 0.01, about 0.01 seconds apart, then sets the slider
		// back to 0 after a 0.3-second pause.
		for (int i = 0; i < 100; i++) {
			tran.GetComponent<UISlider>().value +=0.01f;
			yield return new WaitForSeconds(0.01f);
		}
		yield return new WaitForSeconds (0.3f);
		tran.GetComponent<UISlider>().value = 0;
	}



	void Update () {
	
	}
}
