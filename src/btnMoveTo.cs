/*
 * On click, moves TranParent's local position to To over 0.35 seconds using LeanTween.
 */
using UnityEngine;

public class btnMoveTo : MonoBehaviour {

	public Transform TranParent; 
	public Vector3 To;
	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnClick()
	{
		if (TranParent != null) {
			LeanTween.moveLocal(TranParent.gameObject,To,0.35f);
		}
	}
}
