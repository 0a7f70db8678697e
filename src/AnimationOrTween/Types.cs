using UnityEngine;

/// <summary>
/// Check.
/// </summary>
public enum Check
{
	UP = 0,
	DOWN = 1,
	LEFT = 2,
	RIGHT = 3,
	TopRight = 4,
	TopLeft = 5,
	BottomLeft = 6,
	BottomRight = 7
}

/// <summary>
/// Board type.
/// </summary>
public enum BoardType
{
	Square = 0,
	Hexagon = 1
}

public enum BoardDirection {
	Top,
	Bottom,
	Left,
	Right,
	BottomRight,
	BottomLeft,
	TopLeft,
	TopRight
};

/// <summary>
/// Game state.
/// </summary>
public enum GameState
{
	GamePending = 0,
	GameActive = 1,
	GameFinalizing = 2,
	GameOver = 3
}

/// <summary>
/// Game mode.
/// </summary>
public enum GameMode
{
	/// <summary>
	/// These values select which saved level list the level map reads.
	/// </summary>
	Classic = 0,
	Adventure = 1
}

/// <summary>
/// Square mode.
/// </summary>
public enum SquareMode
{
	/// <summary>
	/// The cross type.
	/// </summary>
	CrossType = 0,
	/// <summary>
	/// The box9x9 type.
	/// </summary>
	Box9x9Type = 1
}

/// <summary>
/// Gravity Direction
/// </summary>
public enum Gravity
{
	UP = 0,
	DOWN = 1,
	LEFT = 2,
	RIGHT = 3
}

/// <summary>
/// New piece method.
/// </summary>
public enum NewPieceMethod
{
	/// <summary>
	/// The appear.
	/// </summary>
	Appear = 0, 
	/// <summary>
	/// The fall by gravity.
	/// </summary>
	FallByGravity = 1
}

/// <summary>
/// Anim Type
/// </summary>
public enum animType{
	/// <summary>
	/// Only the first member is set. The rest count up from 0, so NOMOREMOVES is 1 and
	/// TREASURECOLLECTED is 16.
	/// </summary>
	GLOBALDESTROY = 0,
	NOMOREMOVES,
	ARROWH,
	ARROWV,
	ARROWVH,
	ARROWTX,
    STAR,
	RAINBOW,
	BOMB,
	ARROWTRBL,
	ARROWTLBR,
	ROCKHIT,
	LOCKHIT,
	ICEHIT,
	SHADEHIT,
	CONVERTSPEC,
	TREASURECOLLECTED
}

/// <summary>
/// Power Type
/// </summary>
public enum PowerType
{
	NONE = 0,
	/// <summary>
	/// Members after NONE count up from 0, so POWH is 1 and POW6 is 5.
	/// </summary>
	POWH, // destroy horizontal
	POWV, // destroy vertical
	POWT, // destroy X
	POW5, // 5 pots
	POW6  // 5 pots
}

/// <summary>
/// Sound button type.
/// </summary>
public enum soundButtonType
{
	FX_ON = 0,
	FX_OFF = 1,
	MUSIC_ON = 2,
	MUSIC_OFF = 3
}

// animationOrtween
namespace AnimationOrTween
{
	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
		IgnoreDisabledState,
	}

	// TYPE
	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

	// direction
	public enum Direction
	{
		/// <summary>
		/// The signed values let a direction be used as a multiplier, with 0 meaning toggle.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	public enum DisableCondition
	{
		/// <summary>
		/// The signs match Direction: -1 disables after reverse, 1 after forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

}
