using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// The app started by the start program's own code on a temporary assets folder and settings
/// file, with the log captured.
/// </summary>
public sealed class App : IDisposable
{
	/// <summary>
	/// An exam of three questions with Version 2.5.
	/// </summary>
	public static readonly (string, string) Short = ("Short", Exam ("Short exam", "2.5", Q ("One", "true", "false", "false"), Q ("Two", "false", "true"), Q ("Three", "true", "false")));

	readonly string folder = Path.Combine (Path.GetTempPath (), "exam-tests-" + Guid.NewGuid ());
	readonly StringWriter log = new StringWriter ();
	readonly TextWriter console = Console.Out;

	/// <summary>
	/// Writes each exam as Resources/&lt;name&gt;.xml, with admob.xml and the Data file that
	/// TestReadJson reads.
	/// </summary>
	public App (params (string name, string xml)[] exams)
	{
		string source = Path.Combine (AppContext.BaseDirectory, "../../../../src/Resources/admob.xml");
		Directory.CreateDirectory (Path.Combine (folder, "Resources"));
		Directory.CreateDirectory (Path.Combine (folder, "Data"));
		File.Copy (source, Path.Combine (folder, "Resources/admob.xml"));
		File.WriteAllText (Path.Combine (folder, "Data/EX0-111.xml"), Exam ("Read by TestReadJson", null));
		foreach (var exam in exams)
			File.WriteAllText (Path.Combine (folder, "Resources", exam.name + ".xml"), exam.xml);
		Console.SetOut (log);
	}

	public string Log {
		get { return log.ToString (); }
	}

	/// <summary>
	/// Starts, or restarts, the app as a new process would, with the scripts' statics fresh.
	/// </summary>
	public void Start ()
	{
		GetData.deoffload = new List<DeThi> ();
		AppManager._stt = AppManager.StatusScreen.DisplayListOff;
		listCheckBox._status = Status.Success;
		AdmobEvent.isShow = AdmobEvent.isLoadFullAds = false;
		Host.Start (folder, Path.Combine (folder, "prefs.json"));
	}

	public void Do (params string[] commands)
	{
		foreach (string command in commands)
			Host.Command (command);
	}

	public GameObject Find (string path)
	{
		return Host.Find (path, false);
	}

	public T Get<T> (string path)
	{
		return Find (path).GetComponent<T> ();
	}

	public string Text (string path)
	{
		return Get<UILabel> (path).text;
	}

	public bool Shown (string path)
	{
		return Find (path).activeInHierarchy;
	}

	/// <summary>
	/// Opens the offline list and its row-th exam.
	/// </summary>
	public LoadQuestion OpenTest (int row = 0)
	{
		Do ("click 1. btnChonDeTrenDiDong", "click ListOff/Scroll View/" + row);
		return Get<LoadQuestion> ("1. ListQuestion");
	}

	public void Dispose ()
	{
		Console.SetOut (console);
		Directory.Delete (folder, true);
	}

	public static string Exam (string title, string version, params string[] questions)
	{
		return "<Test>" + (title == null ? "" : "<TestTitle>" + title + "</TestTitle>")
			+ (version == null ? "" : "<Version>" + version + "</Version>")
			+ "<Questions>" + string.Concat (questions) + "</Questions></Test>";
	}

	/// <summary>
	/// A question with one choice for each IsCorrect value given, "text answer i", and an
	/// explanation "Because text".
	/// </summary>
	public static string Q (string text, params string[] isCorrect)
	{
		return "<Question><QuestionText>" + text + "</QuestionText><Choices>"
			+ string.Concat (isCorrect.Select ((c, i) => "<Choice><Answer>" + text + " answer " + i + "</Answer><IsCorrect>" + c + "</IsCorrect></Choice>"))
			+ "</Choices><Explaination>Because " + text + "</Explaination></Question>";
	}
}
