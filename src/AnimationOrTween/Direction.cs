namespace AnimationOrTween
{
	/// <summary>
	/// Which direction should the animation play in?
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// The sign gives the play direction: -1 plays in reverse, 1 plays forward, and 0 (Toggle)
		/// is neither.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// What to do with the game object once the animation is done playing.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Disable the game object after the animation is done playing in reverse.
		/// </summary>

		DisableAfterReverse = -1,

		/// <summary>
		/// Do not do anything with the game object.
		/// </summary>

		DoNotDisable = 0,

		/// <summary>
		/// Disable the game object after the animation is done playing forward.
		/// </summary>

		DisableAfterForward = 1,
	}

	/// <summary>
	/// What to do if the game object is initially inactive.
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// Leave the game object as it is if it starts inactive.
		/// </summary>
		DoNothing = 0,

		/// <summary>
		/// Force the game object to be active while playing the animation.
		/// </summary>

		EnableThenPlay = 1,
	}
}
