namespace ChartboostSDK {
	/// <summary>
	/// Impression failure codes with explicit values. 7 is skipped, so keep the numbers as they are
	/// instead of renumbering.
	/// </summary>
	public enum CBImpressionError{
		Internal				= 0,
		InternetUnavailable		= 1,
		TooManyConnections		= 2,
		WrongOrientation		= 3,
		FirstSessionInterstitialsDisabled = 4,
		NetworkFailure			= 5,
		NoAdFound				= 6,
		ImpressionAlreadyVisible = 8,
		NoHostActivity			= 9,
		UserCancellation		= 10,
		InvalidLocation			= 11,
		VideoUnAvailable		= 12,
		VideoIdMissing			= 13,
		ErrorPlayingVideo		= 14,
		InvalidResponse			= 15,
		AssetsDownloadFailure		= 16,
		ErrorCreatingView		= 17,
		ErrorDisplayingView		= 18
	}

	/// <summary>
	/// How ads handle the status bar. The values are explicit, so keep them fixed.
	/// </summary>
	public enum  CBStatusBarBehavior {
		Ignore				= 0,
		RespectButtons		= 1,
		Respect				= 2
	}


	/// <summary>
	/// Numbering starts at 1 and there is no 0 member, so default(CBLevelType) is not a named
	/// value.
	/// </summary>
	public enum CBLevelType {

		/// The player reached a new highest level.
		HIGHEST_LEVEL_REACHED = 1,
		
		/// The player changed levels within an area.
		/// Example area: World, Map, Planet, Region
		CURRENT_AREA = 2,
		
		/// The player leveled up their character.
		CHARACTER_LEVEL = 3,
		
		/// The player finished a level which unlocks new levels sequentially.
		OTHER_SEQUENTIAL = 4,
		
		/// The player finished a level which unlocks new levels non-sequentially.
		OTHER_NONSEQUENTIAL = 5
	};

}

#pragma warning disable 0067
#pragma warning disable 0414

namespace AnimationOrTween {

/// <summary>
/// Values are implicit and follow declaration order from 0. Inserting a member shifts the later
/// ones, and Unity serializes enums as integers.
/// </summary>
public enum Trigger
{
	OnClick,  // Example: plays when the 'OnClick' event gets called
	OnHover,  // Example: plays if 'OnHover(true)' is invoked, reverses if 'OnHover(false)' is called
	OnPress,  // Example: plays if 'OnPress(true)' is invoked, reverses if 'OnPress(false)' is called
	OnHoverTrue,  // Example: plays if 'OnHover(true)' is invoked
	OnHoverFalse, // Example: plays if 'OnHover(false)' is called
	OnPressTrue,  // Example: plays if 'OnPress(true)' is invoked
	OnPressFalse, // Example: plays if 'OnPress(false)' is called
	OnActivate, // Triggered by UIButtonActivate
	OnActivateTrue,
	OnActivateFalse,
	OnDoubleClick, // Triggered by UIButtonMessage, requires UIDoubleClick script
	OnSelect, // Triggered by UIButtonKeys when using a controller or keyboard
	OnSelectTrue, // Triggered by UIButtonKeys when using a controller or keyboard
	OnSelectFalse, // Triggered by UIButtonKeys when using a controller or keyboard
};

/// <summary>
/// Direction represents which way the tweening should head.
/// </summary>

public enum Direction
{
	/// <summary>
	/// The value is the playback sign: -1 plays backward and 1 plays forward.
	/// </summary>
	Reverse = -1, // Play the animation backwards
	Toggle =  0, // Flip the current animation's direction
	Forward =  1, // Play the animation forward
};

/// <summary>
/// Which condition must be met for this tween to be disabled.
/// Can be used, for example, to hide the animated object after tweening it off-screen.
/// </summary>

public enum DisableCondition
{
	/// <summary>
	/// Values line up with Direction: -1 is reverse and 1 is forward.
	/// </summary>
	DisableAfterReverse = -1, // Disable if tweening in reverse (towards beginning)
	DoNotDisable =  0, // Don't touch the active state at the end of the tween
	DisableAfterForward =  1, // Disable if tweening forward (towards end)
};

/// <summary>
/// Optional condition that will enable the game object if needed, or abort playback.
/// </summary>

public enum EnableCondition
{
	DoNothing = 0, // Nothing will be done.
	EnableThenPlay = 1, // Object will be activated before tweening takes place.
	IgnoreDisabledState = 2, // Tweening will occur even if the object is disabled.
};
}
