/*
 * Builds the offline list of tests in an NGUI scroll view, one item per DeThi from
 * GetData.GetListOff. Each item is sized to its truncated title, optional subtitle and version
 * label, and the items are stacked downward. Clicking an item fades in the Test object and hands
 * the matching DeThi to the LoadQuestion on Test's first child. ChangeFontSize and ChangeLineWidth
 * restyle every item and then re-run the layout a frame later through RunLoadAgain. While the
 * object is inactive they instead set isReload, so that OnEnable runs the layout. LoadDataToGrid
 * and LoadAgain share the same height rules and must stay in step.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class LoadListOff : MonoBehaviour
{
	/// <summary>
	/// The test.
	/// </summary>
	public GameObject Test;
	
	/// <summary>
	/// The background.
	/// </summary>
	public GameObject Background;
	
	/// <summary>
	/// The btn ok result.
	/// </summary>
	public btnClickReturnValue btnOkResult;
	
	/// <summary>
	/// The listoff.
	/// </summary>
	private List<DeThi> listoff;
	
	/// <summary>
	/// The loadques.
	/// </summary>
	private LoadQuestion loadques;
	
	/// <summary>
	/// The is reload.
	/// </summary>
	private bool isReload = false;

	// Use this for initialization
	void Start ()
	{
		LoadDataToGrid ();
		loadques = Test.transform.GetChild (0).GetComponent<LoadQuestion> ();
		// The clip width follows the static AppManager.width that AppManager takes from its
		// Background widget; the other numbers fix the vertical offset and height.
		transform.FindChild ("Scroll View").GetComponent<UIPanel> ().baseClipRegion = new Vector4 (0, -365.6f, AppManager.width, 855.14f);
	}

	/// <summary>
	/// Raises the btn ok clicked event.
	/// </summary>
	/// <param name="sender">Sender.</param>
	/// <param name="data">Data.</param>
	void OnBtnOkClicked (object sender, object data)
	{
		// Alpha is zeroed before activating, so the view starts invisible; Run then waits 0.3 s
		// and fades it to full over 0.3 s.
		GetComponent<UIWidget> ().alpha = 0;
		gameObject.SetActive (true);
		StartCoroutine (Run ());
	}

	/// <summary>
	/// Run this instance.
	/// </summary>
	/// <returns>The run.</returns>
	IEnumerator Run ()
	{
		yield return new WaitForSeconds (0.3f);
		TweenAlpha.Begin (gameObject, 0.3f, 1f);
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	/// <summary>
	/// Loads the data to grid.
	/// </summary>
	private void LoadDataToGrid ()
	{
		UIScrollView Grd1 = Tools.GetControlChi (transform, "Scroll View").GetComponent<UIScrollView> ();
		// listoff is kept for the ID lookup in OnButtonClicked, while li below is a separate fetch
		// used only to build the items.
		listoff = GetData.GetListOff ();
		if (Grd1.transform.childCount != 0) {
			foreach (Transform key in Grd1.transform) {
				Destroy (key.gameObject);
			}
		}

		List<DeThi> li = GetData.GetListOff ();
		// sort holds one zero per digit of the item count; for example, 125 items give "000".
		string sort = string.Empty;
		for (int i = 0; i < li.Count.ToString ().Length; i++) {
			sort += "0";
		}

		float posY = 0f;
		int heightTotal = 0;
		for (int i = 0; i < li.Count; i++) {
			DeThi dt = li [i];	
			string sortItem = string.Empty;
			// With 10 or more items, names are left-padded to the width of sort: for 125 items, i
			// = 7 becomes "007" and i = 100 stays "100". Below 10 items, the plain index already
			// has one digit.
			if (li.Count >= 10) {
				sortItem = new string (sort.ToCharArray (0, (sort.Length - (i.ToString ().Length))));
			}
			Transform itemCauHoi = Tools.CreateCauHoi (Grd1.transform, sortItem + i.ToString ());
			// The item carries its DeThi ID, which OnButtonClicked compares with row.ID through
			// data.ToString().
			itemCauHoi.GetComponent<btnClickReturnValue> ().data = dt.ID;
			itemCauHoi.GetComponent<btnClickReturnValue> ().onClicked += new OnClicked (OnButtonClicked);
			Transform lbCauHoi = itemCauHoi.FindChild ("Label");

			// textFull keeps the whole single-line title, so later relayouts can truncate it
			// afresh from the full text.
			lbCauHoi.GetComponent<TextFullLabel> ().textFull = dt.Ten.Replace ("\n", " ").Trim ();
			SetText (lbCauHoi, lbCauHoi.GetComponent<TextFullLabel> ().textFull);
			// heightTotal adds up the content height: the title, the optional subtitle, a gap of
			// 20, and then the version label, which is placed just below that running total.
			heightTotal = lbCauHoi.GetComponent<UIWidget> ().height;
			if (!string.IsNullOrEmpty (dt.Phu)) {
				itemCauHoi.FindChild ("Label1").GetComponent<UILabel> ().text = dt.Phu;
				// The subtitle sits 10 below the title's bottom edge; those 10 are not added to
				// heightTotal.
				itemCauHoi.FindChild ("Label1").localPosition = lbCauHoi.localPosition - new Vector3 (0, (lbCauHoi.GetComponent<UIWidget> ().height + 10), 0);
				heightTotal += itemCauHoi.FindChild ("Label1").GetComponent<UIWidget> ().height;
			} else {
				itemCauHoi.FindChild ("Label1").GetComponent<UILabel> ().text = string.Empty;
			}
			heightTotal += 20;
			Vector3 poslbVersion = 	itemCauHoi.FindChild ("lbVersion").localPosition;
			itemCauHoi.FindChild ("lbVersion").GetComponent<UILabel> ().text = "Version: " + (string.IsNullOrEmpty (dt.Version) ? "1.0" : dt.Version);
			itemCauHoi.FindChild ("lbVersion").localPosition = new Vector3 (poslbVersion.x, lbCauHoi.localPosition.y - heightTotal, 0);
			heightTotal += itemCauHoi.FindChild ("lbVersion").GetComponent<UIWidget> ().height;
			Tools.GetControlChi (itemCauHoi, "Sprite").GetComponent<UIRect> ().SetAnchor (Background, 12, -12);
			// Enforces a minimum. Example: a title of 30, no subtitle, a gap of 20 and a version
			// label of 25 give 75, which is raised to 80, so the sprite is 100 high.
			if (heightTotal + 20 < 100)
			{
				heightTotal = 80;
			}
			UIWidget widget = itemCauHoi.FindChild ("Sprite").GetComponent<UIWidget> ();
			widget.height = heightTotal + 20;
			BoxCollider box = itemCauHoi.GetComponent<BoxCollider> ();
			box.size = new Vector3 (widget.width, widget.height + 10, 0);
			// The collider is 10 taller than the sprite, and its centre is shifted down by (height
			// - 100) / 2 in integer division; a sprite 160 high gets its centre at -30.
			box.center = new Vector3 (0, -(widget.height - 100) / 2, 0);
			itemCauHoi.localPosition = new Vector3 (0, -posY, 0);
			// The next item starts 10 below this sprite's bottom, because the sprite is
			// heightTotal + 20 high and the step is heightTotal + 30.
			posY += heightTotal + 30;
		}
		// The zero format in sort rebuilds the last item's padded name, so 124 becomes "124" and,
		// for 10 items, 9 becomes "09". With no items, sort is "0", the lookup is "-1", nothing is
		// found and both values fall back to 0.
		Transform itemLast = Grd1.transform.FindChild ((li.Count - 1).ToString (sort));
		float posLast = itemLast == null ? 0f : -itemLast.localPosition.y;
		float heightLast = itemLast == null ? 0f : itemLast.FindChild ("Sprite").GetComponent<UIWidget> ().height;

		// Scrolling is switched on only when the last item's vertical middle lies more than 850
		// below the top; for example, an item at 800 with height 120 reaches 860.
		if (posLast + heightLast / 2f > 850) {
			Grd1.enabled = true;
		} else {
			Grd1.enabled = false;
		}
		// Saved values other than the defaults 27 and 0 are applied to the new items, which also
		// schedules a relayout.
		if (PlayerPrefs.GetInt ("FontSize") != 27)
			ChangeFontSize (PlayerPrefs.GetInt ("FontSize"));
		if (PlayerPrefs.GetInt ("LineWidth") != 0)
			ChangeLineWidth (PlayerPrefs.GetInt ("LineWidth"));
	}

	/// <summary>
	/// Raises the button clicked event.
	/// </summary>
	/// <param name="sender">Sender.</param>
	/// <param name="data">Data.</param>
	void OnButtonClicked (object sender, object data)
	{
		Test.GetComponent<UIWidget> ().alpha = 0;
		Test.SetActive (true);
		TweenAlpha.Begin (Test, 0.3f, 1f);
		// If no entry matches, the question view is still activated but nothing is loaded into it.
		var item = from row in listoff where row.ID.Equals (data.ToString ()) select row;
		loadques.gameObject.SetActive (true);
		if (item.Any ()) {
			loadques.Dt = item.ToList () [0];
			loadques.LoadData ();
		}
		gameObject.SetActive (false);
	}

	/// <summary>
	/// Run the specified Test and data.
	/// </summary>
	/// <param name="Test">Test.</param>
	/// <param name="data">Data.</param>
	IEnumerator Runs (GameObject Test, object data)
	{
		yield return null;
		
	}

	/// <summary>
	/// Changes the size of the font.
	/// </summary>
	/// <param name="size">Size.</param>
	public void ChangeFontSize (int size)
	{
		foreach (Transform key in transform.FindChild ("Scroll View")) {
			key.FindChild ("Label").GetComponent<UILabel> ().fontSize = size;
			key.FindChild ("Label1").GetComponent<UILabel> ().fontSize = size;
			key.FindChild ("lbVersion").GetComponent<UILabel> ().fontSize = size;
		}
		if (gameObject.activeInHierarchy) {
			// Started by name so that a pending relayout can be stopped by name; several changes
			// in one frame lead to a single LoadAgain. A coroutine cannot start on an inactive
			// object, hence the isReload path.
			StopCoroutine ("RunLoadAgain");
			StartCoroutine ("RunLoadAgain");
		} else {
			isReload = true;
		}
	}
	
	/// <summary>
	/// Changes the width of the line.
	/// </summary>
	/// <param name="width">Width.</param>
	public void ChangeLineWidth (int width)
	{
		foreach (Transform key in transform.FindChild ("Scroll View")) {
			key.FindChild ("Label").GetComponent<UILabel> ().spacingY = width;
			key.FindChild ("Label1").GetComponent<UILabel> ().spacingY = width;
			key.FindChild ("lbVersion").GetComponent<UILabel> ().spacingY = width;
		}
		if (gameObject.activeInHierarchy) {
			StopCoroutine ("RunLoadAgain");
			StartCoroutine ("RunLoadAgain");
		} else {
			isReload = true;
		}
	}

	/// <summary>
	/// Runs the load again.
	/// </summary>
	/// <returns>The load again.</returns>
	IEnumerator RunLoadAgain ()
	{
		// Defers the relayout to the next frame.
		yield return null;
		LoadAgain ();
	}

	/// <summary>
	/// Loads the again.
	/// </summary>
	private void LoadAgain ()
	{
		float posY = 0f;
		int heightTotal = 0;
		Transform Grd1 = transform.FindChild ("Scroll View");
		BoxCollider box;
		for (int i = 0; i < Grd1.childCount; i++) {
			Transform itemCauHoi = Grd1.GetChild (i);
			Transform lbCauHoi = itemCauHoi.FindChild ("Label");
	
			SetText (lbCauHoi, lbCauHoi.GetComponent<TextFullLabel> ().textFull);
			heightTotal = lbCauHoi.GetComponent<UIWidget> ().height;

			// Whether an item has a subtitle is read from Label1's text, which LoadDataToGrid
			// leaves empty when there is none.
			if (!string.IsNullOrEmpty (itemCauHoi.FindChild ("Label1").GetComponent<UILabel> ().text)) {
				itemCauHoi.FindChild ("Label1").localPosition = lbCauHoi.localPosition - new Vector3 (0, (lbCauHoi.GetComponent<UIWidget> ().height + 10), 0);
				heightTotal += itemCauHoi.FindChild ("Label1").GetComponent<UIWidget> ().height;
			}
		
			heightTotal += 20;
			Transform lbVer = itemCauHoi.FindChild ("lbVersion");
			Vector3 poslbVersion = lbVer.localPosition;
			lbVer.localPosition = new Vector3 (poslbVersion.x, lbCauHoi.localPosition.y - heightTotal, 0);
			heightTotal += lbVer.GetComponent<UIWidget> ().height;
			Tools.GetControlChi (itemCauHoi, "Sprite").GetComponent<UIRect> ().SetAnchor (Background, 12, -12);
			if (heightTotal + 20 < 100)
			{
				heightTotal = 80;
			}
			UIWidget widget = itemCauHoi.FindChild ("Sprite").GetComponent<UIWidget> ();
			widget.height = heightTotal + 20;
			box = itemCauHoi.GetComponent<BoxCollider> ();
			box.size = new Vector3 (widget.width, widget.height + 10, 0);
			box.center = new Vector3 (0, -(widget.height - 100) / 2, 0);
			itemCauHoi.localPosition = new Vector3 (0, -posY, 0);
			posY += heightTotal + 30;
		}

		// Takes the last child in hierarchy order instead of looking it up by name.
		Transform itemLast = Grd1.childCount == 0 ? null : Grd1.GetChild (Grd1.childCount - 1);
		float posLast = itemLast == null ? 0f : -itemLast.localPosition.y;
		float heightLast = itemLast == null ? 0f : itemLast.FindChild ("Sprite").GetComponent<UIWidget> ().height;
    
		if (posLast + heightLast / 2f > 850) {
			transform.FindChild ("Scroll View").GetComponent<UIScrollView> ().enabled = true;
		} else {
			transform.FindChild ("Scroll View").GetComponent<UIScrollView> ().enabled = false;
		}
		// Returns the list to its top by resetting the scroll, fixing the panel position and
		// clearing the clip offset.
		transform.FindChild ("Scroll View").GetComponent<UIScrollView> ().ResetPosition ();
		transform.FindChild ("Scroll View").localPosition = new Vector3 (0, 338f, 0);
		transform.FindChild ("Scroll View").GetComponent<UIPanel> ().clipOffset = Vector2.zero;
	}

	/// <summary>
	/// Raises the enable event.
	/// </summary>
	void OnEnable ()
	{
		if (isReload) {
			StartCoroutine (RunLoadAgain ());
			// This always clears the flag, since the branch runs only when it is true.
			isReload = !isReload;
		}
	}

	/// <summary>
	/// Sets the text.
	/// </summary>
	/// <param name="tranLabel">Tran label.</param>
	/// <param name="text">Text.</param>
	private void SetText (Transform tranLabel, string text)
	{
		// The text may use the item sprite's width minus 40.
		float maxWidth = tranLabel.parent.FindChild ("Sprite").GetComponent<UIWidget> ().width - 40f;
		UILabel lb = tranLabel.GetComponent<UILabel> ();
		lb.text = text;
		// When the text is too wide, trailing words are dropped until the remaining words plus
		// "..." are narrower. For "a b c d" the first try is GetTo(arr, 2) = "a b...", then
		// "a...", then "...". A single word is left as it is, and if nothing fits the label ends
		// as "...".
		if (lb.GetComponent<UIWidget> ().width > maxWidth) {
			string[] arr = text.Split (new char[] { ' ' });
			if (arr.Length <= 1)
				return;
			for (int i = arr.Length - 2; i >= 0; i--) {
				string t = GetTo (arr, i);
				lb.text = t + "...";
				if (lb.GetComponent<UIWidget> ().width < maxWidth) {
					return;
				}
			}
		}
	}

	/// <summary>
	/// Gets to.
	/// </summary>
	/// <returns>The to.</returns>
	/// <param name="list">List.</param>
	/// <param name="numb">Numb.</param>
	private string GetTo (string[] list, int numb)
	{
		// Joins the first numb words with single spaces; numb 0 gives an empty string, and a numb
		// past the end stops at the last word.
		string str = string.Empty;
		for (int i = 0; i < numb; i++) {
			if (list.Length > i) {
				if (i == 0) {
					str += list [i];
				} else {
					str += " " + list [i];
				}
			} else {
				return str;
			}
		}
		return str;
	}

}
