/*
 * Pins down the rules beneath the jobs: reading exams, counting and picking questions, resetting
 * state between attempts, locking navigation while results show, translation, audio and ads,
 * scoring, and the floor on line spacing. Most tests drive the app through App commands; the
 * scoring test feeds ShowResults.Show handmade questions and ticks directly.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules, branches and error paths that the jobs rest on.
/// </summary>
public class RuleTests
{
	[Fact]
	public void ReadingSkipsAnExamWithoutTitleAndTakesOnlyLowerCaseTrue ()
	{
		// B has no title, so it must be skipped and logged under its file name; in A, only the
		// lower-case "true" counts as correct, so "True" reads as false.
		using (App app = new App (("A", App.Exam ("First", null, App.Q ("Q", "True", "true", "false"))), ("B", App.Exam (null, null, App.Q ("Q", "true"))), ("C", App.Exam ("Third", null, App.Q ("Q", "true"))))) {
			app.Start ();
			List<DeThi> read = GetData.GetListOff ();
			Assert.Equal (new[] { "First", "Third" }, read.Select (d => d.Ten));
			Assert.Contains ("Error: B: ", app.Log);
			Assert.Equal (new[] { false, true, false }, read [0].CauHoi [0].DapAn.Select (a => a.isTrue));
		}
	}

	[Fact]
	public void MoreThanThirtyQuestionsGiveThirtyDistinctOnes ()
	{
		string[] questions = Enumerable.Range (0, 40).Select (i => App.Q ("Q" + i, "true")).ToArray ();
		using (App app = new App (("Big", App.Exam ("Big", null, questions)))) {
			app.Start ();
			LoadQuestion question = app.OpenTest ();
			// Forty questions are capped at thirty, and the picked thirty must all have different
			// texts.
			Assert.Equal ("1/30", app.Text ("lbTitle"));
			Assert.Equal (30, question.listcauhoi.Select (c => c.NoiDung).Distinct ().Count ());
		}
	}

	[Fact]
	public void TitleCountsTheQuestionsOfTheExamOpened ()
	{
		using (App app = new App (("A", App.Exam ("One question", null, App.Q ("Q", "true"))), App.Short)) {
			app.Start ();
			// Row 1 is Short, with three questions; after going home, row 0 has one, so the title
			// must count the newly opened exam and not keep 3.
			app.OpenTest (1);
			app.Do ("click btnHome");
			app.OpenTest (0);
			Assert.Equal ("1/1", app.Text ("lbTitle"));
		}
	}

	[Fact]
	public void AnExamOpenedAfterLeavingTheResultsOrTheReviewStartsAfresh ()
	{
		using (App app = new App (App.Short)) {
			app.Start ();
			app.OpenTest ();
			// After submitting and going home, reopening the exam must start with no results
			// showing, and Next must move from 1 to 2.
			app.Do ("click btnSubmit", "click btnHome", "click ListOff/Scroll View/0", "click btnNext");
			Assert.Equal ("2/3", app.Text ("lbTitle"));
			Assert.False (app.Shown ("ShowResults"));

			app.Do ("click btnSubmit", "click btnAnswer", "key escape", "click ListOff/Scroll View/0");
			// After a review left by Escape, choice colours return to black and the explanation is
			// hidden.
			Assert.Equal (Color.black, app.Get<UILabel> ("cb0/Label").color);
			Assert.False (app.Shown ("1. ListQuestion/1/Label"));
		}
	}

	[Fact]
	public void NextAndBackDoNothingWhileTheResultsAreUp ()
	{
		using (App app = new App (App.Short)) {
			app.Start ();
			app.OpenTest ();
			// Submitted on question 2; from then on, Next, Back and both swipes must leave the
			// counter at 2/3.
			app.Do ("click btnNext", "click btnSubmit", "click btnNext", "swipe left");
			Assert.Equal ("2/3", app.Text ("lbTitle"));
			app.Do ("click btnBack", "swipe right");
			Assert.Equal ("2/3", app.Text ("lbTitle"));
		}
	}

	[Fact]
	public void TranslationAudioAndAdsFollowTheQuestions ()
	{
		string[] questions = Enumerable.Range (0, 4).Select (i => App.Q ("Q" + i, "true")).ToArray ();
		using (App app = new App (("A", App.Exam ("Four", null, questions)))) {
			app.Start ();
			LoadQuestion question = app.OpenTest ();
			Assert.False (app.Shown ("Tran"));
			app.Do ("click btnPlay");
			Assert.True (TestWorkWithAudio.isPlay ());
			app.Do ("click btnPlay");
			Assert.False (TestWorkWithAudio.isPlay ());

			app.Do ("click btnNext", "click btnNext");
			// Two Next clicks reach question 3 without an interstitial; the third, onto question
			// 4, must show one.
			Assert.DoesNotContain ("AdMob: interstitial shown", app.Log);
			app.Do ("click btnNext");
			Assert.Contains ("AdMob: interstitial shown", app.Log);

			// Q never sets Tran, so the Tran area stays hidden until a question that has a
			// translation is loaded directly.
			question.Dt = new DeThi { CauHoi = new List<CauHoi> { new CauHoi { NoiDung = "Q", Tran = "Bản dịch", DapAn = new List<DapAn> { new DapAn () } } } };
			question.LoadData ();
			app.Do ("wait 0");
			Assert.True (app.Shown ("Tran/btnTran"));
			Assert.False (app.Shown ("Tran/Label"));
			app.Do ("click btnTran");
			Assert.False (app.Shown ("Tran/btnTran"));
			Assert.Equal ("Bản dịch", app.Text ("Tran/Label"));
			Assert.True (app.Shown ("Tran/Label"));
		}
	}

	[Fact]
	public void OnlyTheExactSetOfCorrectTicksCountsAndNoTickIsNotAnAnswer ()
	{
		using (App app = new App (App.Short)) {
			app.Start ();
			// The four rows score as follows: "tff" ticked {0} is right; "ttf" ticked {0} misses a
			// correct choice; "ftf" ticked {0, 1} adds a wrong one; and "tff" with no tick is not
			// answered. That gives 3/4 answered and 1/4 correct.
			List<CauHoi> questions = new[] { "tff", "ttf", "ftf", "tff" }.Select (k => new CauHoi { DapAn = k.Select (c => new DapAn { isTrue = c == 't' }).ToList () }).ToList ();
			List<DapAnInfo> ticks = new[] { new[] { 0 }, new[] { 0 }, new[] { 0, 1 }, new int[0] }.Select ((t, i) => new DapAnInfo { stt = i, dapandachon = t.ToList () }).ToList ();
			app.Get<ShowResults> ("ShowResults").Show (ticks, questions);
			Assert.Equal ("3/4", app.Text ("lbSuccess"));
			Assert.Equal ("1/4", app.Text ("lbTrue"));
		}
	}

	[Fact]
	public void LineSpacingNeverGoesBelowZero ()
	{
		using (App app = new App (App.Short)) {
			app.Start ();
			app.Do ("open MenuLeft", "click lbLWPre");
			Assert.Equal (0, app.Get<UILabel> ("lbTest").spacingY);
			// One step up and two down must still stop at 0.
			app.Do ("click lbLWAdd", "click lbLWPre", "click lbLWPre");
			Assert.Equal (0, app.Get<UILabel> ("lbTest").spacingY);
		}
	}
}
