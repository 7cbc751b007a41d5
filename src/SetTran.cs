/*
 * Shows a button in place of a hidden label. When the button is clicked, the label fades in and
 * game0 and game1 slide down by the label's height minus 24 units.
 */
using UnityEngine;

public class SetTran : MonoBehaviour {
	public GameObject game0, game1;
	void Start () {
	
	}
	
	void Update () {
	
	}
	public float  SetTranLabel(string text)
	{
		SetEvent ();
		transform.FindChild ("btnTran").gameObject.SetActive (true);
		transform.FindChild ("Label").gameObject.SetActive (false);
		transform.FindChild ("Label").GetComponent<UILabel> ().text = text;
		// The height is read right after the text is set, while the label is still inactive.
		return transform.FindChild ("Label").GetComponent<UILabel> ().height;
		
	}

	void SetEvent()
	{
		// Removing before adding keeps a single subscription when SetTranLabel is called more than
		// once.
		transform.FindChild ("btnTran").GetComponent<btnClickReturnValue>().onClicked -= OnTranClicked;
		transform.FindChild ("btnTran").GetComponent<btnClickReturnValue>().onClicked += OnTranClicked;
	}

	void OnTranClicked(object sender,object data)
	{
		transform.FindChild ("btnTran").gameObject.SetActive (false);
		Transform tran = transform.Find ("Label");
		tran.GetComponent<UIWidget> ().alpha = 0;
		tran.gameObject.SetActive (true);
		TweenAlpha.Begin (tran.gameObject, 0.3f, 1);
		// Example: a label 100 units high moves each object down by 76 units.
		TweenPosition.Begin (game0, 0.3f, game0.transform.localPosition - new Vector3 (0, tran.GetComponent<UIWidget> ().height-24, 0));
		TweenPosition.Begin (game1, 0.3f, game1.transform.localPosition - new Vector3 (0, tran.GetComponent<UIWidget> ().height-24, 0));
	}
}
