// The start program: dotnet run --project stubs/Player -- [assets folder] [prefs file]
using System;
using System.IO;

public static class Program
{
	public static void Main (string[] args)
	{
		string assets = args.Length > 0 ? args [0] : "src";
		string prefs = args.Length > 1 ? args [1] : Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData), "ExamPractice", "prefs.json");
		Host.Start (assets, prefs);
		Console.Write (Host.Screen ());
		string line;
		while ((line = Console.ReadLine ()) != null && Host.Command (line))
			Console.Write (Host.Screen ());
	}
}
