namespace torneTec.Common.OptionsPages
{
    /// <summary>
    /// A page of the host's options dialog: the dialog shows the page's view and, when the user
    /// confirms, applies every page that has changes.
    /// </summary>
    public interface IOptionsPage
    {
        /// <summary>Whether the user changed a value on the page since it was shown or applied.</summary>
        bool IsDirty { get; }

        /// <summary>Reads the values the page shows from the settings they stand for (the dialog shows the page).</summary>
        void Load();

        /// <summary>Takes the page's values over into the settings they stand for.</summary>
        void Apply();
    }
}
