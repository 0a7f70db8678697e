/*
 * Drives the scene through the console host's BuildScene and Command, then checks what the map
 * shows: each level's state, the star total's digit sprites, the tween, the banner, the screens
 * logged and the menu. The same statics carry the profile through SaveManager, which the last
 * tests save and load directly. The constructor's reset gives every test its own folders and an
 * empty profile, so no save or star count carries over from an earlier test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The statics (SaveManager, Application, Input, the instances) are shared by every test.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class Tests
{
	public Tests ()
	{
		Application.platform = RuntimePlatform.WindowsPlayer;
		// Fresh temp folders per test keep a PlayerProfile.dat written by one test out of another
		// test's load.
		Application.persistentDataPath = Directory.CreateTempSubdirectory ().FullName;
		Application.dataPath = Directory.CreateTempSubdirectory ().FullName;
		// BuildScene loads nothing, so the tests set the profile here and fill it before building
		// the scene.
		SaveManager.MyProfile = new PlayerProfile ();
	}

	/// <summary>
	/// Gives each LevelObject's info in list order, as stars, 0 for the next playable level and -1
	/// when locked.
	/// </summary>
	static int[] Levels (dynamic map)
	{
		List<int> levels = new List<int> ();
		foreach (LevelObject level in map.listLevelObj)
			levels.Add (level.info);
		return levels.ToArray ();
	}

	[Theory]
	[InlineData ("SelectLevelMap")]
	[InlineData ("SelectLevelMap1")]
	public void ShowMapGivesSavedStarsNextLevelAndLocked (string mapClass)
	{
		SaveManager.MyProfile.listLevelAdventure.AddRange (new[] { 3, 2, 1 });
		dynamic map = Program.BuildScene (mapClass);

		Program.Command (map, "adventure");

		Assert.True (map.root.activeInHierarchy);
		// Saved stars 3, 2, 1 fill levels 0 to 2, level 3 becomes the next playable, and the other
		// six of the ten built levels stay locked.
		Assert.Equal (new[] { 3, 2, 1, 0, -1, -1, -1, -1, -1, -1 }, Levels (map));
		Assert.Equal (9, map.listLevelObj [9].index);
		// 3 + 2 + 1 = 6 needs one digit, so the single sprite of the one-digit group shows it.
		Assert.Equal ("6", map.oneNumber [0].spriteName);
		Assert.Equal (1f, map.tweenPos [0].tweenFactor);
		Assert.Equal (1, map.starAnimator.GetInteger ("state"));
		Assert.False (AdManager.instance.bannerShown);
		Assert.Equal (new[] { "SelectLevel" }, GoogleAnalyticsV3.instance.screens);
	}

	[Theory]
	[InlineData ("SelectLevelMap")]
	[InlineData ("SelectLevelMap1")]
	public void SetModeKeepsAndSavesTheMode (string mapClass)
	{
		dynamic map = Program.BuildScene (mapClass);

		map.SetMode (GameMode.Adventure);

		Assert.Equal (GameMode.Adventure, map.GetMode ());
		// SetMode also sets SaveManager.CurrentMode and writes the profile file.
		Assert.Equal (GameMode.Adventure, SaveManager.CurrentMode);
		Assert.True (File.Exists (Path.Combine (Application.persistentDataPath, "PlayerProfile.dat")));
	}

	[Theory]
	[InlineData ("SelectLevelMap", "back")]
	[InlineData ("SelectLevelMap", "esc")]
	[InlineData ("SelectLevelMap1", "back")]
	[InlineData ("SelectLevelMap1", "esc")]
	public void BackHidesMapAndShowsMenu (string mapClass, string command)
	{
		dynamic map = Program.BuildScene (mapClass);
		Program.Command (map, "classic");

		Assert.Equal ("menu", Program.Command (map, command));
		Assert.Equal (0f, map.tweenPos [0].tweenFactor);
		Assert.True (AdManager.instance.bannerShown);
		Assert.True (MenuWindow.instance.root.activeInHierarchy);
	}

	[Fact]
	public void EscapeWhileHiddenDoesNothing ()
	{
		dynamic map = Program.BuildScene ("SelectLevelMap");
		// The map root starts inactive, so with the menu hidden too any reaction to Escape would
		// show up here.
		MenuWindow.instance.root.SetActive (false);

		Program.Command (map, "esc");

		Assert.False (AdManager.instance.bannerShown);
		Assert.False (MenuWindow.instance.root.activeInHierarchy);
	}

	// Each total shows in its digit group, and a later mode with no stars shows "0" in its place.
	[Theory]
	[InlineData (new[] { 5 }, "5")]
	[InlineData (new[] { 3, 3, 3, 3 }, "12")]
	[InlineData (new[] { 100, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3 }, "127")]
	public void StarTotalShowsInItsDigitGroup (int[] stars, string total)
	{
		// 127 is the sum of the first ten entries, 100 + 9 × 3, as many as the ten level objects
		// BuildScene makes.
		SaveManager.MyProfile.listLevelClassic.AddRange (stars);
		dynamic map = Program.BuildScene ("SelectLevelMap");

		Assert.EndsWith ("stars: " + total, Program.Command (map, "classic"));
		Program.Command (map, "back");
		Assert.EndsWith ("stars: 0", Program.Command (map, "adventure"));
	}

	[Theory]
	[InlineData (RuntimePlatform.WindowsPlayer)]
	[InlineData (RuntimePlatform.WindowsEditor)]
	public void SaveAndLoadProfileInThePlatformsFolder (RuntimePlatform platform)
	{
		Application.platform = platform;
		// The editor keeps the file under dataPath, a player under persistentDataPath.
		string folder = platform == RuntimePlatform.WindowsEditor ? Application.dataPath : Application.persistentDataPath;
		SaveManager.MyProfile.listLevelClassic.Add (3);
		SaveManager.MyProfile.listLevelAdventure.Add (2);
		// A corrupt file fails to load and must not stay open, or the save after it fails.
		File.WriteAllText (Path.Combine (folder, "PlayerProfile.dat"), "corrupt");
		PlayerProfile profile = SaveManager.MyProfile;
		Assert.ThrowsAny<Exception> (SaveManager.LoadProfile);
		// A failed load leaves the earlier profile object in place.
		Assert.Same (profile, SaveManager.MyProfile);

		SaveManager.SaveProfile ();
		// With the profile cleared, the lists checked below can only come from the file.
		SaveManager.MyProfile = null;
		SaveManager.LoadProfile ();

		// The save overwrote the corrupt file instead of adding a second one.
		Assert.Single (Directory.GetFiles (folder, "PlayerProfile.dat"));
		Assert.Equal (new[] { 3 }, SaveManager.MyProfile.listLevelClassic);
		Assert.Equal (new[] { 2 }, SaveManager.MyProfile.listLevelAdventure);
	}

	[Fact]
	public void LoadWithoutFileGivesEmptyProfile ()
	{
		// An entry set beforehand shows that a load with no file replaces the profile with an
		// empty one.
		SaveManager.MyProfile.listLevelClassic.Add (3);

		SaveManager.LoadProfile ();

		Assert.Empty (SaveManager.MyProfile.listLevelClassic);
		Assert.Empty (SaveManager.MyProfile.listLevelAdventure);
	}

	[Fact]
	public void ConvertSceneNameToIndex ()
	{
		Assert.Equal (12, Utils.ConvertSceneNameToIndex ("Classic12"));
		Assert.Equal (3, Utils.ConvertSceneNameToIndex ("Adventure3"));
		// A name with no trailing digits gives 1.
		Assert.Equal (1, Utils.ConvertSceneNameToIndex ("Menu"));
		Assert.Throws<FormatException> (() => Utils.ConvertSceneNameToIndex ("ClassicX"));
	}
}
