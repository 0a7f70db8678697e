// Stand-in for the NGUI UI kit: only the members that src/, the example and the tests call.
using UnityEngine;

public class UIButton : MonoBehaviour
{
}

public class UISprite : MonoBehaviour
{
	public string spriteName;
}

/// <summary>
/// Moves at once to the end or the start of the tween: 1 is the end, 0 the start.
/// </summary>
public class TweenPosition : MonoBehaviour
{
	public float tweenFactor;

	public void PlayForward ()
	{
		tweenFactor = 1f;
	}

	public void ResetToBeginning ()
	{
		tweenFactor = 0f;
	}
}

/// <summary>
/// Passes the OnClick message, which the UI camera sends to the clicked object, to onClick.
/// </summary>
public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate (GameObject go);

	public VoidDelegate onClick;

	public static UIEventListener Get (GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener> ();
		if (listener == null)
			listener = go.AddComponent<UIEventListener> ();
		return listener;
	}

	void OnClick ()
	{
		if (onClick != null)
			onClick (gameObject);
	}
}
