/*
 * Holds a full text string in an inspector-editable field.
 */
using UnityEngine;

public class TextFullLabel : MonoBehaviour {
	public string textFull;

	void Start () {
	
	}
	
	void Update () {
	
	}


}
