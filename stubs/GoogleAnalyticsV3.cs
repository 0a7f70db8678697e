// Stand-in for the analytics plugin: sends nothing, and only keeps the screen names logged.
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
	public static GoogleAnalyticsV3 instance;

	public List<string> screens = new List<string> ();

	void Awake ()
	{
		instance = this;
	}

	public void LogScreen (string title)
	{
		screens.Add (title);
	}
}
