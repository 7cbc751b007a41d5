using UnityEngine;

public class HomeManager : MonoBehaviour
{
	public GameObject ListOnl;
	
	public GameObject ListOff;
	
	public GameObject Body;
	
	public GameObject Main;
	
	public UILabel lbTitle;
	
	/// <summary>
	/// The btn1.
	/// </summary>
	Transform btn1;
	
	/// <summary>
	/// The btn2.
	/// </summary>
	Transform btn2;
	
	/// <summary>
	/// The btn3.
	/// </summary>
	Transform btn3;

	// Use this for initialization
	void Start ()
	{
		btn1 = Tools.GetControlChi (transform, "0. btnChonDeTrenMang");
		btn2 = Tools.GetControlChi (transform, "1. btnChonDeTrenDiDong");
		btn3 = Tools.GetControlChi (transform, "2. btnViewHis");

		btn1.GetComponent<btnClickReturnValue> ().onClicked += new OnClicked (OnBtn1Click);
		btn2.GetComponent<btnClickReturnValue> ().onClicked += new OnClicked (OnBtn2Click);
		btn3.GetComponent<btnClickReturnValue> ().onClicked += new OnClicked (OnBtn3Click);
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	/// <summary>
	/// Raises the btn1 click event.
	/// </summary>
	/// <param name="sender">Sender.</param>
	/// <param name="data">Data.</param>
	void OnBtn1Click (object sender, object data)
	{
		Set ();	
		ListOnl.SetActive (true);
		ListOff.SetActive (false);
	}

	/// <summary>
	/// Raises the btn2 click event.
	/// </summary>
	/// <param name="sender">Sender.</param>
	/// <param name="data">Data.</param>
	void OnBtn2Click (object sender, object data)
	{
		Set ();	
		ListOnl.SetActive (false);
		ListOff.SetActive (true);
	}

	/// <summary>
	/// Raises the btn3 click event.
	/// </summary>
	/// <param name="sender">Sender.</param>
	/// <param name="data">Data.</param>
	void OnBtn3Click (object sender, object data)
	{
		
	}

	/// <summary>
	/// Set this instance.
	/// </summary>
	void Set ()
	{
		Body.GetComponent<UIWidget> ().alpha = 0;
		Body.SetActive (true);
		TweenAlpha.Begin (Body, 0.3f, 1f);
		lbTitle.text = string.Empty;
		Main.SetActive (false);
		gameObject.SetActive (false);
	}
}
