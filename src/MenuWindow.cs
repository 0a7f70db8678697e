using UnityEngine;

/// <summary>
/// Menu window
/// </summary>
public class MenuWindow : MonoBehaviour
{
	// Instance
	public static MenuWindow instance;

	public GameObject root;

	// On Awake
	void Awake ()
	{
		instance = this;
	}

	/// <summary>
	/// On show
	/// </summary>
	public void OnShow ()
	{
		root.SetActive (true);
	}
}
