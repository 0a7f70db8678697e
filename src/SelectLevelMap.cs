using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Select Level
/// </summary>
public class SelectLevelMap : MonoBehaviour
{
	// Instance
	public static SelectLevelMap instance;

	public GameObject root;
	public UIButton backButton;

	// Map Info
	public GameObject oneDigit;
	public GameObject twoDigits;
	public GameObject threeDigits;
	public UISprite[] oneNumber;
	public UISprite[] twoNumber;
	public UISprite[] threeNumber;

	public TweenPosition[] tweenPos;
	public Animator starAnimator;

	// Array store level
	public List<LevelObject> listLevelObj = new List<LevelObject>();

	GameMode currentMode;

	// On Awake
	void Awake ()
	{
		instance = this;
	}

	// Use this for initialization
	void Start ()
	{
		SetEvent ();
	}

	/// <summary>
	/// Set event
	/// </summary>
	private void SetEvent ()
	{
		UIEventListener.Get (backButton.gameObject).onClick += ClickBack;
	}

	/// <summary>
	/// Set game mode
	/// </summary>
	/// <param name="mode">Mode.</param>
	public void SetMode (GameMode mode)
	{
		// The mode is written to the save profile at once, so a crash after this call still keeps
		// the chosen mode.
		currentMode = mode;
		SaveManager.CurrentMode = mode;
		SaveManager.SaveProfile ();
	}

	public GameMode GetMode ()
	{
		return currentMode;
	}

	/// <summary>
	/// Back to Menu, function OnClick of back button
	/// </summary>
	/// <param name="go">Go.</param>
	void ClickBack (GameObject go)
	{
		OnHide ();
		MenuWindow.instance.OnShow ();
	}

	/// <summary>
	/// Update 
	/// </summary>
	void Update ()
	{
		// On Key press
		if (Input.GetKeyDown (KeyCode.Escape) == true && root.activeInHierarchy == true) {
			// Escape is handled only while the root is active, so presses while the screen is
			// hidden are ignored.
			ClickBack (gameObject);
		}
	}

	/// <summary>
	/// Assign information for level map from profile
	/// </summary>
	public void LoadObjectInList()
	{
		List<int> listLevelInfor;
		// Any mode other than Classic or Adventure falls back to the Classic list.
		switch(currentMode)
		{
		case GameMode.Classic:
			listLevelInfor = SaveManager.MyProfile.listLevelClassic;
			break;
		case GameMode.Adventure:
			listLevelInfor = SaveManager.MyProfile.listLevelAdventure;
			break;
		default:
			listLevelInfor = SaveManager.MyProfile.listLevelClassic;
			break;
		}

		// Level i shows its saved value when i is within the saved list, 0 when i equals the list
		// length (the next playable level), and -1 (locked) beyond that. Example: 3 saved entries
		// give levels 0-2 their stars, level 3 gets 0, levels 4 and up are locked.
		for (int i = 0; i < listLevelObj.Count; i++) { 
			// Set index
			listLevelObj [i].SetIndex (i);

			// Set Info
			if (i <= listLevelInfor.Count) {
				if (i < listLevelInfor.Count) {
					listLevelObj [i].SetInfo (listLevelInfor [i]);
				} else {
					listLevelObj [i].SetInfo (0);
				}
			} else {
				listLevelObj [i].SetInfo (-1); // Lock
			}
		}

		// Load map info
		LoadMapInfo (listLevelInfor);
	}

	/// <summary>
	/// Load map info on map
	/// </summary>
	/// <param name="listStar">List star.</param>
	public void LoadMapInfo(List<int>listStar)
	{
		// Get total star
		int totalStar = 0;
		// Only entries that have a level object are summed, so saved entries past the end of
		// listLevelObj do not count toward the total.
		for(int i = 0; i < listLevelObj.Count; i++)
		{
			if(i < listStar.Count)
				totalStar += listStar[i];
			else
				break;
		}

		// Exactly one digit group is active at a time. A total above 999 matches no branch, so
		// the groups and sprites keep whatever the previous call set.
		if (totalStar >= 0 && totalStar <= 9) {
			oneDigit.SetActive (true);
			twoDigits.SetActive (false);
			threeDigits.SetActive (false);
			// Sprite names are the digit characters, so the atlas needs sprites named "0" to "9".
			oneNumber [0].spriteName = totalStar.ToString ();
		} else if (totalStar > 9 && totalStar <= 99) {
			oneDigit.SetActive (false);
			twoDigits.SetActive (true);
			threeDigits.SetActive (false);
			// Splits into tens and units. Example: 47 gives 4 and 7.
			int index1 = totalStar / 10;
			int index2 = totalStar - (index1 * 10);
			twoNumber [0].spriteName = index1.ToString ();
			twoNumber [1].spriteName = index2.ToString ();
		} else if (totalStar > 99 && totalStar <= 999) {
			oneDigit.SetActive (false);
			twoDigits.SetActive (false);
			threeDigits.SetActive (true);
			// Splits into hundreds, tens and units. Example: 385 gives 3, then (385 - 300) / 10 =
			// 8, then 385 - 380 = 5.
			int index1 = totalStar / 100;
			int index2 = (totalStar - index1 * 100) / 10;
			int index3 = totalStar - (index1 * 100 + index2 * 10);
			threeNumber [0].spriteName = index1.ToString ();
			threeNumber [1].spriteName = index2.ToString ();
			threeNumber [2].spriteName = index3.ToString ();
		}
	}

	/// <summary>
	/// Run animation for level and some object in scene
	/// </summary>
	public void RunAnimation ()
	{
		for (int i = 0; i < tweenPos.Length; i++) {
			tweenPos [i].PlayForward ();
		}

		starAnimator.SetInteger ("state", 1);
	}

	/// <summary>
	/// Reset animation before hide
	/// </summary>
	public void ResetAnimation()
	{
		// Rewinds the tweens so the next RunAnimation plays them from the start again.
		for (int i = 0; i < tweenPos.Length; i++) {
			tweenPos [i].ResetToBeginning ();
		}
	}

	/// <summary>
	/// On show
	/// </summary>
	public void OnShow ()
	{
		// Root is activated before loading and animating so the tweens and animator run on active
		// objects.
		root.SetActive (true);
		LoadObjectInList ();
		RunAnimation ();

		// Check null on ad manager
		if (AdManager.instance != null) {
			AdManager.instance.HideBanner ();
		}

        // Analytic Log Event Show Select Level Map
        if (GoogleAnalyticsV3.instance != null)
        {
            GoogleAnalyticsV3.instance.LogScreen("SelectLevel");
        }
	}

	/// <summary>
	/// On hide
	/// </summary>
	public void OnHide ()
	{
		// The banner hidden in OnShow is shown again here.
		root.SetActive (false);
		ResetAnimation ();
		if (AdManager.instance != null) {
			AdManager.instance.ShowBanner ();
		}
	}

	// On Destroy
	void OnDestroy ()
	{
		// Clears the static reference so it does not point at a destroyed object.
		instance = null;
	}
}
