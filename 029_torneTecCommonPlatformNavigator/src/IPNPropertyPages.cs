namespace torneTec.Common.PlatformNavigator
{
    /// <summary>
    /// Property pages of the platform navigator: told of each selection change with the selected
    /// node's object and type, so the host can show or hide its property page tab.
    /// </summary>
    public interface IPNPropertyPages
    {
        /// <summary>Called before the property pages are let go.</summary>
        void Destroy();

        /// <summary>The selection changed to <paramref name="deviceNode"/> of type <paramref name="nodeType"/>.</summary>
        void RefreshProperties(object deviceNode, string nodeType);

        /// <summary>True while the property pages themselves are changing the selection.</summary>
        bool LockSelection { get; }
    }
}
