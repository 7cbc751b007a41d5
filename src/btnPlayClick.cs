/*
 * Each click toggles the shared TestWorkWithAudio source between playing and paused.
 */
using UnityEngine;

public class btnPlayClick : MonoBehaviour {

	
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnDisable()
	{
	}
	void OnClick()
	{
		if (TestWorkWithAudio.isPlay ()) {
			TestWorkWithAudio.Pause();
		}else{
			TestWorkWithAudio.Play();
		}
	}
}
