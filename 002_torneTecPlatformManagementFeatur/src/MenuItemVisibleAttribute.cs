namespace torneTec.PlatformManagement.FeatureProvider
{
	/// <summary>
	/// Controls when a menu item is shown, depending on how many processing units a platform has.
	/// </summary>
	public enum MenuItemVisibleAttribute
	{
		/// <summary>
		/// always hide
		/// </summary>
		miaNone,

		/// <summary>
		/// always show
		/// </summary>
		miaAllway,

		/// <summary>
		/// Show on platforms with more than 1 processing units
		/// </summary>
		miaAllNodes,

		/// <summary>
		/// On platforms with more than 1 processing unit but not for the host
		/// </summary>
		miaAllNodesButHost,
	}
}
