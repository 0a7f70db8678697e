// Stand-in for the ad service: shows no ad, and only keeps whether the banner shows.
using UnityEngine;

public class AdManager : MonoBehaviour
{
	public static AdManager instance;

	public bool bannerShown;

	void Awake ()
	{
		instance = this;
	}

	public void ShowBanner ()
	{
		bannerShown = true;
	}

	public void HideBanner ()
	{
		bannerShown = false;
	}
}
