using System.Collections.Generic;

/// <summary>
/// Player profile, saved and loaded by SaveManager.
/// </summary>
[System.Serializable]
public class PlayerProfile
{
	// Stars of each Classic level reached, in level order
	public List<int> listLevelClassic = new List<int> ();
	// Stars of each Adventure level reached, in level order
	public List<int> listLevelAdventure = new List<int> ();
}
