// Stand-in for the Google Analytics plug-in: a screen is written as a line instead of being sent.
using System;

public class GoogleAnalytics {
	// In a game the plug-in sits in the first scene, so it is there from the start.
	public static GoogleAnalytics instance = new GoogleAnalytics ();

	public void LogScreen (string title)
	{
		Console.WriteLine ("Screen: " + title);
	}
}
