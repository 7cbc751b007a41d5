/*
 * Raises onClicked with itself and its data string when NGUI reports a click.
 */
using UnityEngine;

public class btnClickReturnValue : MonoBehaviour {
	public string data;

	void Start () {
	
	}
	
	void Update () {
	
	}


	public event OnClicked onClicked;

	void OnClick()
	{
		if (onClicked != null) {
			onClicked(this,data);
		}
	}
}
