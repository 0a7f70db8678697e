// A console host doing the engine's part for the level map: it builds the scene's objects, sends
// Awake, Start and Update, and turns typed commands into the menu's buttons, clicks and key presses.
using System;
using UnityEngine;

public static class Program
{
	public static void Main (string[] args)
	{
		SaveManager.LoadProfile ();
		dynamic map = BuildScene (args.Length > 0 ? args [0] : "SelectLevelMap");
		Console.WriteLine (Describe (map));
		string line;
		while ((line = Console.ReadLine ()) != null)
			Console.WriteLine (Command (map, line.Trim ()));
	}

	/// <summary>
	/// Builds the menu, the ad and analytics objects and the level map, then sends Start.
	/// </summary>
	/// <returns>The map: a SelectLevelMap, or a SelectLevelMap1 when mapClass names it.</returns>
	public static dynamic BuildScene (string mapClass)
	{
		new GameObject ().AddComponent<MenuWindow> ().root = new GameObject ();
		new GameObject ().AddComponent<AdManager> ();
		new GameObject ().AddComponent<GoogleAnalyticsV3> ();

		GameObject mapObject = new GameObject ();
		dynamic map = mapClass == "SelectLevelMap1" ? (Component)mapObject.AddComponent<SelectLevelMap1> () : mapObject.AddComponent<SelectLevelMap> ();
		map.root = new GameObject ();
		map.root.SetActive (false);
		map.backButton = new GameObject ().AddComponent<UIButton> ();
		map.oneDigit = new GameObject ();
		map.twoDigits = new GameObject ();
		map.threeDigits = new GameObject ();
		map.oneNumber = Sprites (1);
		map.twoNumber = Sprites (2);
		map.threeNumber = Sprites (3);
		map.tweenPos = new TweenPosition[] { new GameObject ().AddComponent<TweenPosition> () };
		map.starAnimator = new GameObject ().AddComponent<Animator> ();
		for (int i = 0; i < 10; i++)
			map.listLevelObj.Add (new GameObject ().AddComponent<LevelObject> ());
		mapObject.SendMessage ("Start");
		return map;
	}

	static UISprite[] Sprites (int count)
	{
		UISprite[] sprites = new UISprite[count];
		for (int i = 0; i < count; i++)
			sprites [i] = new GameObject ().AddComponent<UISprite> ();
		return sprites;
	}

	/// <summary>
	/// Carries out one typed command and tells what shows after it.
	/// </summary>
	public static string Command (dynamic map, string command)
	{
		switch (command) {
		case "classic":
		case "adventure":
			// The menu's mode buttons
			MenuWindow.instance.root.SetActive (false);
			map.SetMode (command == "classic" ? GameMode.Classic : GameMode.Adventure);
			map.OnShow ();
			break;
		case "back":
			map.backButton.gameObject.SendMessage ("OnClick");
			break;
		case "esc":
			Input.keyDown = KeyCode.Escape;
			map.gameObject.SendMessage ("Update");
			Input.keyDown = KeyCode.None;
			break;
		default:
			return "commands: classic, adventure, back, esc";
		}
		return Describe (map);
	}

	/// <summary>
	/// The menu, or the map with each level's state and the star total's digit sprites.
	/// </summary>
	public static string Describe (dynamic map)
	{
		if (!map.root.activeInHierarchy)
			return "menu";
		string text = "map " + map.GetMode () + ", levels:";
		foreach (LevelObject level in map.listLevelObj)
			text += " " + level.info;
		text += ", stars: ";
		GameObject[] groups = { map.oneDigit, map.twoDigits, map.threeDigits };
		UISprite[][] numbers = { map.oneNumber, map.twoNumber, map.threeNumber };
		for (int i = 0; i < groups.Length; i++) {
			if (groups [i].activeInHierarchy) {
				foreach (UISprite sprite in numbers [i])
					text += sprite.spriteName;
			}
		}
		return text;
	}
}
