namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// Defines the names for the columns of the model underlying the deeper list box of the Validation Manager Configuration Editor View.
    /// </summary>
    /// <since>1.0.0</since>
    internal struct ColumnNames
    {
        /// <summary>
        /// The name of the column containing the rule IDs.
        /// </summary>
        /// <since>1.0.0</since>
        internal static string columnID = "clmID";

        /// <summary>
        /// The name of the column containing the indication whether the rule is enabled or not.
        /// </summary>
        /// <since>1.0.0</since>
        internal static string columnEnabled = "clmEnabled";

    }
}
