namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// A type declared by <c>typedef</c> in a trace template, or an array written in place.
    /// </summary>
    public abstract class TrcTypedef : TrcType
    {
        internal TrcTypedef(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Name of the typedef; <c>null</c> for an array written in place.
        /// </summary>
        internal string Name { get; }

        public override string ToString() => Name;
    }
}
