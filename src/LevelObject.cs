using UnityEngine;

/// <summary>
/// One level's button on the level map.
/// </summary>
public class LevelObject : MonoBehaviour
{
	// Level index on the map
	public int index;
	// Stars of the level; 0 for the next playable level, -1 when locked
	public int info;

	/// <summary>
	/// Set index
	/// </summary>
	/// <param name="index">Index.</param>
	public void SetIndex (int index)
	{
		this.index = index;
	}

	/// <summary>
	/// Set info
	/// </summary>
	/// <param name="info">Stars, 0 for the next playable level, -1 when locked.</param>
	public void SetInfo (int info)
	{
		this.info = info;
	}
}
