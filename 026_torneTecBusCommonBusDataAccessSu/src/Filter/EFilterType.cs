namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Filter
{
    /// <summary>
    /// How the filters of a filter set are joined.
    /// </summary>
    public enum EFilterType
    {
        /// <summary>An entity passes when it lies in every partition of the set.</summary>
        And,

        /// <summary>An entity passes when it lies in any partition of the set.</summary>
        Or,
    }
}
