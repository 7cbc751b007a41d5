/*
 * Turns NGUI's OnClick message into an event that passes its transform and itself.
 */
using UnityEngine;

public class OnCbbClick : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}

	public event OnButtonClick OnClicked;

	void OnClick()
	{
		if (OnClicked != null) {
			OnClicked.Invoke(transform,this);
		}
	}




}
