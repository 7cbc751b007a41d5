using UnityEngine;

public class btnMenuRightClick : MonoBehaviour {

	Transform pnlMenyRight;
	void Start () {
		// Cached once, so the panel must be a sibling named pnlMenuRight.
		pnlMenyRight = transform.parent.FindChild ("pnlMenuRight");
	}
	
	void Update () {
	
	}

	void OnClick()
	{
		pnlMenyRight.GetComponent<UIWidget> ().alpha = 0;
		pnlMenyRight.gameObject.SetActive (true);
		TweenAlpha.Begin (pnlMenyRight.gameObject, 0.3f, 1);
	}
}
