using UnityEngine;
using System.Collections;

public class LoadBackground : MonoBehaviour
{
	public GameObject BackMenuTop;
	// Use this for initialization
	void Start ()
	{
		StartCoroutine (SetSize ());
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	/// <summary>
	/// Sets the size.
	/// </summary>
	/// <returns>The size.</returns>
	IEnumerator SetSize ()
	{
		yield return new WaitForSeconds (0.2f);
		int widthback = BackMenuTop.GetComponent<UIWidget> ().width;
		int widthnow = GetComponent<UIWidget> ().width;
		Vector3 posnew = new Vector3 (widthback, 0, 0);
		transform.parent.localPosition = posnew;
		transform.localPosition = Vector3.zero;
	}
}
