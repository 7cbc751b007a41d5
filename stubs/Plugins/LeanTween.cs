// Stand-in for the LeanTween tween library: only moveLocal, which the scripts call; it hands on to
// the NGUI stand-in's TweenPosition.
using UnityEngine;

public static class LeanTween
{
	/// <summary>
	/// Moves go's local position to `to` over `time` seconds.
	/// </summary>
	public static void moveLocal (GameObject go, Vector3 to, float time)
	{
		TweenPosition.Begin (go, time, to);
	}
}
