/*
 * Checks each user-facing job of the app end to end: every test writes its exams into a fresh App
 * folder, starts the app, drives it with host command strings (click, open, swipe, key, wait)
 * through App.Do, and then reads labels, visibility, positions, saved settings and the captured
 * log. Disposing the App in using restores the console and deletes the folder, so no test sees
 * another's settings or exams; tests run one at a time because they share the scripts' statics.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each job of shared/jobs.md, driven as the start program drives the app.
/// </summary>
public class JobTests
{
	[Fact]
	public void StartOpensTheHomeScreenAndAsksForAds ()
	{
		using (App app = new App (App.Short)) {
			app.Start ();
			Assert.True (app.Shown ("1. Body/Home/0. btnChonDeTrenMang"));
			Assert.True (app.Shown ("1. Body/Home/1. btnChonDeTrenDiDong"));
			Assert.True (app.Shown ("1. Body/Home/2. btnViewHis"));
			// The settings file is new here and PlayerPrefs.GetInt gives 0 for a key it lacks, so
			// 27 proves that starting the app stored the font size itself.
			Assert.Equal (27, PlayerPrefs.GetInt ("FontSize"));
			Assert.Equal (720, AppManager.width);
			Assert.Contains ("AdMob: banner smartBanner at BottomCenter", app.Log);
			Assert.Contains ("AdMob: interstitial requested", app.Log);
			// This title belongs to the Data/EX0-111.xml file that the App constructor writes, so
			// finding it in the log shows that start read that file.
			Assert.Contains ("Read by TestReadJson", app.Log);
		}
	}

	[Fact]
	public void OfflineListShowsEachExamWithItsVersion ()
	{
		string title = "A title that is far too long to fit in a single row of the offline list";
		using (App app = new App (("A", App.Exam (title, null, App.Q ("One", "true"))), App.Short)) {
			app.Start ();
			app.Do ("click 1. btnChonDeTrenDiDong");
			string shown = app.Text ("ListOff/Scroll View/0/Label");
			Assert.EndsWith ("...", shown);
			// Only the ellipsis and a prefix of the title are checked, so the cut length can
			// change without breaking this test.
			Assert.StartsWith (shown.Substring (0, shown.Length - 3), title);
			// Exam A was written with no Version element, so this checks the default shown in its
			// place.
			Assert.Equal ("Version: 1.0", app.Text ("ListOff/Scroll View/0/lbVersion"));
			// Rows follow the ordinal order of the file paths, and "A.xml" sorts before
			// "Short.xml", so Short lands in row 1.
			Assert.Equal ("Short exam", app.Text ("ListOff/Scroll View/1/Label"));
			Assert.Equal ("Version: 2.5", app.Text ("ListOff/Scroll View/1/lbVersion"));
			// admob.xml also lies in Resources, but the list must show only the two exam rows.
			Assert.Equal (2, app.Find ("ListOff/Scroll View").transform.childCount);
		}
		// Ten exams name their rows 00 to 09, and with no exam the list is empty: either way the
		// list starts, opens its last row and lays its rows out again with a new font size.
		foreach (int count in new[] { 10, 0 }) {
			using (App app = new App (Enumerable.Range (0, count).Select (i => ("E" + i, App.Exam ("Exam " + i, null, App.Q ("Q" + i, "true")))).ToArray ())) {
				app.Start ();
				app.Do ("click 1. btnChonDeTrenDiDong");
				// Assert.Equal on floats is exact here, so any change to the layout arithmetic
				// shows up as a failure.
				Assert.Equal (855.14f, app.Get<UIPanel> ("ListOff/Scroll View").baseClipRegion.w);
				// The scroll view is expected to be enabled only when the list has rows.
				Assert.Equal (count != 0, app.Get<UIScrollView> ("ListOff/Scroll View").enabled);
				// Raises the font size, closes the menu by its background and lets a second pass,
				// so the list is laid out again before its position is read.
				app.Do ("open MenuLeft", "click lbFSAdd", "click MenuLeft/Background", "wait 1");
				Assert.Equal (new Vector3 (0, 338, 0), app.Find ("ListOff/Scroll View").transform.localPosition);
				if (count != 0) {
					// Ordinal order puts E9 last, so row 09 must open the exam whose only question
					// is Q9.
					app.Do ("click ListOff/Scroll View/09");
					Assert.Equal ("Q9", app.Text ("1. ListQuestion/0"));
				}
			}
		}
	}

	[Fact]
	public void OnlineListDownloadsTheTickedExams ()
	{
		using (App app = new App (App.Short)) {
			app.Start ();
			app.Do ("click 0. btnChonDeTrenMang", "click btnMenu");
			// The row labels are compared with the titles that Data.GetAllDeThi29 returns, index
			// by index.
			List<DeThi> online = Data.GetAllDeThi29 ();
			for (int i = 0; i < online.Count; i++)
				Assert.Equal (online [i].Ten, app.Text ("0. ListOnl/Scroll View/" + i + "/Label"));
			Assert.Equal (5, app.Find ("0. ListOnl/Scroll View").transform.childCount);
			Assert.Equal (new Vector3 (-720, 0, 0), app.Find ("Slide").transform.localPosition);

			app.Do ("click 0. ListOnl/Scroll View/1/Toggle", "click btnDownload");
			// The newlines on both sides match only a whole log line, so a digit inside another
			// line cannot satisfy either assertion.
			Assert.Contains ("\n2\n", app.Log);
			Assert.DoesNotContain ("\n1\n", app.Log);
			// Right after the click the ticked row must be part of the way through, while the
			// unticked row 0 never starts.
			Assert.InRange (app.Get<UISlider> ("0. ListOnl/Scroll View/1/Slider").value, 0.1f, 0.9f);
			Assert.Equal (0, app.Get<UISlider> ("0. ListOnl/Scroll View/0/Slider").value);
			app.Do ("wait 0.75");
			Assert.InRange (app.Get<UISlider> ("0. ListOnl/Scroll View/1/Slider").value, 0.99f, 1f);
			app.Do ("wait 1", "click MenuRight/btnBack");
			// Going back resets the slider of the downloaded row to 0.
			Assert.Equal (0, app.Get<UISlider> ("0. ListOnl/Scroll View/1/Slider").value);
			Assert.Equal (Vector3.zero, app.Find ("Slide").transform.localPosition);
		}
	}

	[Fact]
	public void TestMovesBetweenQuestionsAndKeepsTheTicks ()
	{
		using (App app = new App (App.Short)) {
			app.Start ();
			app.OpenTest ();
			Assert.Equal ("1/3", app.Text ("lbTitle"));
			Assert.Equal ("One", app.Text ("1. ListQuestion/0"));
			// Question One was built with three choices, so cb2 exists and carries the text "One
			// answer 2".
			Assert.Equal ("One answer 2", app.Text ("1. ListQuestion/1/cb2/Label"));
			Assert.False (app.Shown ("ControlBot/btnBack"));
			Assert.True (app.Shown ("ControlBot/btnNext"));

			app.Do ("click cb1", "click btnNext");
			Assert.Equal ("2/3", app.Text ("lbTitle"));
			Assert.Equal ("Two", app.Text ("1. ListQuestion/0"));
			Assert.False (app.Get<UIToggle> ("cb1").value);
			// Question Two has only two choices, so cb2 is hidden; cb1 must also come back
			// unticked rather than carry over from question One.
			Assert.False (app.Shown ("cb2"));
			Assert.True (app.Shown ("ControlBot/btnBack"));

			app.Do ("swipe right");
			Assert.Equal ("1/3", app.Text ("lbTitle"));
			// Swiping right returns to question One with its earlier tick restored.
			Assert.True (app.Get<UIToggle> ("cb1").value);
			app.Do ("swipe left", "click btnNext");
			Assert.Equal ("3/3", app.Text ("lbTitle"));
			Assert.False (app.Shown ("ControlBot/btnNext"));
		}
	}

	[Fact]
	public void ResultsCountAndReviewShowsTheAnswers ()
	{
		using (App app = new App (App.Short)) {
			app.Start ();
			app.OpenTest ();
			// Ticks cb0 on One (its correct choice), then cb0 on Two (wrong, its correct choice is
			// cb1), and leaves Three untouched, giving 2 answered and 1 correct out of 3.
			app.Do ("click cb0", "click btnNext", "click cb0", "click btnSubmit");
			Assert.Equal ("2/3", app.Text ("lbSuccess"));
			Assert.Equal ("1/3", app.Text ("lbTrue"));

			app.Do ("click btnAnswer", "click btnNext");
			// In review, the ticked wrong choice of Two shows red and its correct choice shows
			// blue.
			Assert.Equal (Color.red, app.Get<UILabel> ("cb0/Label").color);
			Assert.Equal (Color.blue, app.Get<UILabel> ("cb1/Label").color);
			Assert.Equal ("Because Two", app.Text ("1. ListQuestion/1/Label"));
			Assert.True (app.Shown ("1. ListQuestion/1/Label"));
			app.Do ("click btnSubmit");
			Assert.True (app.Shown ("ListOff"));
			Assert.False (app.Shown ("Slide/Test"));

			app.OpenTest ();
			// A fresh attempt submitted with no ticks, then confirmed with Ok, returns to the
			// offline list.
			app.Do ("click btnSubmit", "click ShowResults/btnOk");
			Assert.True (app.Shown ("ListOff"));
			Assert.False (app.Shown ("Slide/Test"));

			ShowConfirm confirm = app.Get<ShowConfirm> ("2. ShowConfirm");
			app.OpenTest ();
			confirm.ShowText ("Submit now?");
			// The label is read only after a host step, as the new text is not expected to be in
			// place before one.
			app.Do ("wait 0");
			Assert.Equal ("Submit now?", app.Text ("2. ShowConfirm/Label"));
			app.Do ("click btnCancel");
			Assert.False (app.Shown ("2. ShowConfirm"));
			Assert.False (app.Shown ("ShowResults"));
			confirm.ShowText ("Submit now?");
			app.Do ("wait 0", "click 2. ShowConfirm/btnOk");
			Assert.False (app.Shown ("2. ShowConfirm"));
			// The Ok path submits this fresh attempt, in which nothing was ticked, hence 0/3.
			Assert.Equal ("0/3", app.Text ("lbSuccess"));
			Assert.True (app.Shown ("ShowResults"));
		}
	}

	[Fact]
	public void HomeAndEscapeLeaveTheTestAndMenusMove ()
	{
		using (App app = new App (App.Short)) {
			app.Start ();
			app.Do ("click btnMoveTo");
			Assert.Equal (new Vector3 (0, -200, 0), app.Find ("1. Body/Home").transform.localPosition);
			app.Do ("click btnMenuMain");
			Assert.Equal (Vector3.zero, app.Find ("1. Body/Home").transform.localPosition);
			app.Do ("click btnMenuMain");
			// A second click of btnMenuMain gives a third position rather than the first one
			// again, so it does not simply toggle between two states.
			Assert.Equal (new Vector3 (0, 390, 0), app.Find ("1. Body/Home").transform.localPosition);

			app.OpenTest ();
			app.Do ("click btnMenuRight");
			Assert.True (app.Shown ("pnlMenuRight"));
			Assert.Equal (1, app.Get<UIWidget> ("pnlMenuRight").alpha);
			app.Do ("click btnHome");
			Assert.False (app.Shown ("pnlMenuRight"));
			Assert.False (app.Shown ("Slide/Test"));
			Assert.True (app.Shown ("ListOff"));
			// Leaving by btnHome also clears the question counter.
			Assert.Equal ("", app.Text ("lbTitle"));

			app.Do ("click ListOff/Scroll View/0", "key escape");
			Assert.False (app.Shown ("Slide/Test"));
			Assert.True (app.Shown ("ListOff"));
		}
	}

	[Fact]
	public void TextSettingsApplyToTheListsAndTheQuestionAndHold ()
	{
		using (App app = new App (App.Short)) {
			app.Start ();
			app.Do ("click 1. btnChonDeTrenDiDong", "open MenuLeft", "click lbFSAdd", "click lbFSAdd", "click lbLWAdd");
			Assert.Equal (31, app.Get<UILabel> ("lbTest").fontSize);
			Assert.Equal (2, app.Get<UILabel> ("lbTest").spacingY);
			app.Do ("click MenuLeft/Background");
			Assert.False (app.Shown ("MenuLeft"));
			// Two clicks of lbFSAdd raise 27 to 31 and one click of lbLWAdd raises 0 to 2; both
			// values are read back from the settings after the menu closes.
			Assert.Equal (31, PlayerPrefs.GetInt ("FontSize"));
			Assert.Equal (2, PlayerPrefs.GetInt ("LineWidth"));
			Assert.Equal (31, app.Get<UILabel> ("ListOff/Scroll View/0/Label").fontSize);
			Assert.Equal (2, app.Get<UILabel> ("ListOff/Scroll View/0/lbVersion").spacingY);

			// Restarting keeps the same settings file, so the values must survive into the online
			// list and the question view.
			app.Start ();
			app.Do ("click 0. btnChonDeTrenMang");
			Assert.Equal (31, app.Get<UILabel> ("0. ListOnl/Scroll View/0/Label").fontSize);
			app.Start ();
			app.OpenTest ();
			Assert.Equal (31, app.Get<UILabel> ("1. ListQuestion/0").fontSize);
			// The single-line question label is expected to be as tall as its font size plus its
			// line spacing.
			Assert.Equal (31 + 2, app.Get<UILabel> ("1. ListQuestion/0").height);
			app.Do ("open MenuLeft");
			Assert.Equal (31, app.Get<UILabel> ("lbTest").fontSize);
		}
	}

	[Fact]
	public void PublicCallsReadKeepAndCompute ()
	{
		using (App app = new App (App.Short, ("T", App.Exam ("Typed", null, App.Q ("Q", "false", "true"))))) {
			app.Start ();
			List<DeThi> read = GetData.GetDeThiXML ();
			// Both exams are read in ordinal order of their files, "Short.xml" before "T.xml".
			Assert.Equal (new[] { "Short exam", "Typed" }, read.Select (d => d.Ten));
			Assert.Equal (new[] { false, true }, read [1].CauHoi [0].DapAn.Select (a => a.isTrue));

			// Nothing is kept on the device until SaveListDeThi runs; afterwards, the saved text
			// and correct flag of each choice must come back.
			Assert.Empty (Tools.GetAllDeThiInMobile ());
			Tools.SaveListDeThi (read);
			List<DeThi> kept = Tools.GetAllDeThiInMobile ();
			Assert.Equal ("Typed", kept [1].Ten);
			Assert.Equal ("Q answer 1", kept [1].CauHoi [0].DapAn [1].NoiDung);
			Assert.True (kept [1].CauHoi [0].DapAn [1].isTrue);

			Assert.Equal ("Đề thi đại học tiếng anh 2013", Data.GetAllDeThi () [0].Ten);

			Vector3 half = new LTBezier (Vector3.zero, Vector3.zero, Vector3.zero, new Vector3 (10, 0, 0), 0.01f).point (0.5f);
			// The curve runs from the origin to (10, 0, 0), and point(0.5) must land within 0.05
			// of x = 5.
			Assert.InRange (half.x, 4.95f, 5.05f);
		}
	}
}
