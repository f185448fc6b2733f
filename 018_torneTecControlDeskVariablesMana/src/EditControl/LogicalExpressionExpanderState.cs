namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl
{
    /// <summary>
    /// This enum can be used to ensure that the ExpressionManager expander
    /// is expanded, collapsed or not visible on the surface.
    /// <br/>Used by LogicalExpressionEditorControl.ExpressionManagerState
    /// </summary>
    public enum LogicalExpressionExpanderState
    {
        /// <summary>
        /// Invisible hides the expander. The other two show it in the named state.
        /// </summary>
        Invisible,
        Expanded,
        Collapsed
    }
}
