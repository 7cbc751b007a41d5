/*
 * Finds the sibling pnlMenuRight on Start. On click, it activates the panel at zero alpha and
 * fades it in.
 */
using UnityEngine;

public class btnMenuRightClick : MonoBehaviour {

	Transform pnlMenuRight;
	void Start () {
		pnlMenuRight = transform.parent.FindChild ("pnlMenuRight");
	}
	
	void Update () {
	
	}

	void OnClick()
	{
		pnlMenuRight.GetComponent<UIWidget> ().alpha = 0;
		pnlMenuRight.gameObject.SetActive (true);
		TweenAlpha.Begin (pnlMenuRight.gameObject, 0.3f, 1);
	}
}
