// Stand-in for the NGUI user-interface library: only the members that the scripts in src/ and the
// start program call. Widgets keep their sizes and alpha, labels measure their text by a plain
// metric (a character is fontSize / 2 wide, a line fontSize + spacingY high), toggles flip on a
// tap, and the tweens move alpha and local positions on the engine stand-in's clock.
using UnityEngine;

public class UIRect : MonoBehaviour
{
	public float alpha = 1f;
	GameObject leftTarget, rightTarget;
	int leftOffset, rightOffset;

	/// <summary>
	/// Ties the left and right edges to those of target's widget, so that the width becomes the
	/// target's width - left + right.
	/// </summary>
	public void SetAnchor (GameObject target, int left, int right)
	{
		SetAnchorLeft (target, left);
		SetAnchorRight (target, right);
	}

	/// <summary>
	/// Ties the left edge to target's left edge; a null target lets it go.
	/// </summary>
	public void SetAnchorLeft (GameObject target, int offset)
	{
		leftTarget = target;
		leftOffset = offset;
	}

	/// <summary>
	/// Ties the right edge to target's right edge; a null target lets it go.
	/// </summary>
	public void SetAnchorRight (GameObject target, int offset)
	{
		rightTarget = target;
		rightOffset = offset;
	}

	/// <summary>
	/// The width that the anchors give when both edges are tied to one target, or else -1.
	/// </summary>
	protected int AnchoredWidth ()
	{
		if (leftTarget == null || leftTarget != rightTarget)
			return -1;
		return leftTarget.GetComponent<UIWidget> ().width - leftOffset + rightOffset;
	}
}

public class UIWidget : UIRect
{
	public enum Pivot
	{
		TopLeft
	}

	public Pivot pivot;
	int widgetWidth = 100, widgetHeight = 100;

	public virtual int width {
		get {
			int anchored = AnchoredWidth ();
			return anchored >= 0 ? anchored : widgetWidth;
		}
		set { widgetWidth = value; }
	}

	public virtual int height {
		get { return widgetHeight; }
		set { widgetHeight = value; }
	}

	/// <summary>
	/// Sizes here are whole pixels already, so there is nothing to snap.
	/// </summary>
	public void MakePixelPerfect ()
	{
	}
}

/// <summary>
/// A label either grows freely with its text, one line per line of text, or, with wraps set,
/// wraps at the width that it is given and grows in height.
/// </summary>
public class UILabel : UIWidget
{
	public string text = "";
	public int fontSize = 27;
	public int spacingY;
	public Color color = Color.white;
	public bool wraps;

	string[] Lines ()
	{
		return string.IsNullOrEmpty (text) ? new string[0] : text.Split ('\n');
	}

	int CharWidth ()
	{
		return System.Math.Max (1, fontSize / 2);
	}

	public override int width {
		get {
			if (wraps)
				return base.width;
			int longest = 0;
			foreach (string line in Lines ())
				longest = System.Math.Max (longest, line.Length);
			return longest * CharWidth ();
		}
		set { base.width = value; }
	}

	public override int height {
		get {
			int lines = 0, perLine = System.Math.Max (1, base.width / CharWidth ());
			foreach (string line in Lines ())
				lines += wraps ? System.Math.Max (1, (line.Length + perLine - 1) / perLine) : 1;
			return lines * (fontSize + spacingY);
		}
		set { }
	}
}

public class UIPanel : UIRect
{
	public Vector4 baseClipRegion;
	public Vector2 clipOffset;
}

public class UIScrollView : MonoBehaviour
{
	public enum Movement
	{
		Vertical
	}

	public Movement movement;

	/// <summary>
	/// Nothing scrolls in the stand-in, so the view is always at its start.
	/// </summary>
	public void ResetPosition ()
	{
	}
}

public class UIToggle : MonoBehaviour
{
	public bool value;

	void OnClick ()
	{
		value = !value;
	}
}

public class UISlider : MonoBehaviour
{
	float sliderValue;

	/// <summary>
	/// Kept within 0..1.
	/// </summary>
	public float value {
		get { return sliderValue; }
		set { sliderValue = System.Math.Clamp (value, 0f, 1f); }
	}
}

public class UIAtlas
{
}

public class UIFont
{
}

public static class NGUITools
{
	public static bool GetActive (GameObject go)
	{
		return go.activeInHierarchy;
	}
}

/// <summary>
/// Carries a value from where it is to a target over a duration of the engine stand-in's clock,
/// begun afresh by each Begin.
/// </summary>
public abstract class TweenBase : MonoBehaviour
{
	float startTime, duration;
	bool running;

	protected static T Begin<T> (GameObject go, float duration) where T : TweenBase, new()
	{
		T tween = go.GetComponent<T> () ?? go.AddComponent<T> ();
		tween.startTime = Time.time;
		tween.duration = duration;
		tween.running = true;
		return tween;
	}

	void Update ()
	{
		if (!running)
			return;
		float f = duration <= 0 ? 1 : System.Math.Min (1, (Time.time - startTime) / duration);
		running = f < 1;
		Apply (f);
	}

	/// <summary>
	/// Sets the value at share f of the way, exactly the target at 1.
	/// </summary>
	protected abstract void Apply (float f);
}

public class TweenAlpha : TweenBase
{
	float from, to;

	public static void Begin (GameObject go, float duration, float alpha)
	{
		TweenAlpha tween = Begin<TweenAlpha> (go, duration);
		tween.from = go.GetComponent<UIRect> ().alpha;
		tween.to = alpha;
	}

	protected override void Apply (float f)
	{
		GetComponent<UIRect> ().alpha = f < 1 ? from + (to - from) * f : to;
	}
}

public class TweenPosition : TweenBase
{
	Vector3 from, to;

	public static void Begin (GameObject go, float duration, Vector3 pos)
	{
		TweenPosition tween = Begin<TweenPosition> (go, duration);
		tween.from = go.transform.localPosition;
		tween.to = pos;
	}

	protected override void Apply (float f)
	{
		transform.localPosition = f < 1 ? from + (to - from) * f : to;
	}
}
