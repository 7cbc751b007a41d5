using UnityEngine;

public class ListQuestionEventListen : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		GetComponent<UIScrollView> ().movement = UIScrollView.Movement.Vertical;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	/// <summary>
	/// Raises the enable event.
	/// </summary>
	void OnEnable ()
	{
	
	}
}
