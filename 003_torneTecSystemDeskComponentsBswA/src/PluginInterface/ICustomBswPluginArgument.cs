namespace torneTec.SystemDesk.Components.BswAutomationBase.PluginInterface
{
    /// <summary>
    /// Represents an argument for a custom BSW plugin.
    /// </summary>
    public interface ICustomBswPluginArgument
    {
        /// <summary>
        /// Gets the name of the argument.
        /// </summary>
        string Name
        {
            // The name is exposed only as a getter, so a plugin reads arguments and cannot rename
            // them.
            get;
        }

        /// <summary>
        /// Gets the value of the argument.
        /// </summary>
        string Value
        {
            // The value is always a string; a plugin parses any numeric or boolean meaning itself.
            get;
        }
    }
}
