namespace torneTec.Visualization.Instruments.MultiVariableArray
{
    /// <summary>
    /// The kinds of value cells.
    /// </summary>
    public enum ValueCellTypes
    {
        Bitfield
    }

    /// <summary>
    /// How a value cell shows its variable: editable, read-only, or disabled (no value to show).
    /// </summary>
    public enum VisualizationState
    {
        Normal,
        ReadOnly,
        Disabled
    }
}
