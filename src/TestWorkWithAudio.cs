/*
 * Exposes this object's AudioSource through static play, stop, pause and status calls, so Start
 * must run before any of them.
 */
using UnityEngine;

public class TestWorkWithAudio : MonoBehaviour {

	
	public static AudioSource audio;
	
	void Start () {
		audio = GetComponent<AudioSource> ();
	}
	
	
	void  Update (){
	}

	public static void Play()
	{
		audio.Play ();
	}
	public static void Stop()
	{
		audio.Stop ();
	}
	public static void Pause()
	{
		audio.Pause ();
	}

	public static bool isPlay()
	{
		return audio.isPlaying;
	}
}
