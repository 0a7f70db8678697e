using UnityEngine;

/// <summary>
/// Utils.
/// </summary>
public static class Utils
{
	public static bool IsBackFromMain = false;

	/// <summary>
	/// Convert SceneName To Index
	/// </summary>
	/// <returns>The scene name to index.</returns>
	/// <param name="sceneName">Scene name.</param>
	public static int ConvertSceneNameToIndex(string sceneName)
	{
		// The number left after removing the mode word is returned, e.g. "Classic12" gives 12.
		// Names without either word give 1. A name whose remainder is not an integer makes
		// int.Parse throw.
		if (sceneName.Contains ("Classic")) {
			return int.Parse (sceneName.Replace ("Classic", string.Empty));
		} else if (sceneName.Contains ("Adventure")) {
			return int.Parse (sceneName.Replace ("Adventure", string.Empty));
		} else
			return 1;
	}
}
