namespace AnimationOrTween
{
	/// <summary>
	/// Animation/tween trigger logic.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Play on the "OnClick" event.
		/// </summary>

		OnClick,

		/// <summary>
		/// Play on the "OnHover" event.
		/// </summary>

		OnHover,

		/// <summary>
		/// Play on the "OnPress" event.
		/// </summary>

		OnPress,

		/// <summary>
		/// Play when the object starts being hovered.
		/// </summary>

		OnHoverTrue,

		/// <summary>
		/// Play when the object stops being hovered.
		/// </summary>

		OnHoverFalse,

		/// <summary>
		/// Play when the object gets pressed.
		/// </summary>

		OnPressTrue,

		/// <summary>
		/// Play when the object gets released.
		/// </summary>

		OnPressFalse,

		/// <summary>
		/// Play on the "OnActivate" event.
		/// </summary>

		OnActivate,

		/// <summary>
		/// Play when the object gets activated.
		/// </summary>

		OnActivateTrue,

		/// <summary>
		/// Play when the object gets deactivated.
		/// </summary>

		OnActivateFalse,

		/// <summary>
		/// Play on the "OnDoubleClick" event.
		/// </summary>

		OnDoubleClick,

		/// <summary>
		/// Play on the "OnSelect" event.
		/// </summary>

		OnSelect,

		/// <summary>
		/// Play when the object gets selected.
		/// </summary>

		OnSelectTrue,

		/// <summary>
		/// Play when the object gets deselected.
		/// </summary>

		OnSelectFalse,
	}
}
