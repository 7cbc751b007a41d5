/*
 * On click, slides main left by the width of the background widget over 0.35 seconds. For example,
 * a width of 720 targets x = -720.
 */
using UnityEngine;

public class btnMenuClick : MonoBehaviour {

	public GameObject main;
	public Transform Backhground;
	public GameObject MenuLeft;
	bool isLoad;
	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnClick()
	{
		float width = Backhground.GetComponent<UIWidget> ().width;
		Vector3 vec = new Vector3 (-width, 0, 0);

		if(AppManager._stt==AppManager.StatusScreen.OnlineRun)
		{
			
		}

		TweenPosition.Begin (main, 0.35f, vec);
		if (!isLoad) {
			return;
		}
	}
}
