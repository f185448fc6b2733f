namespace torneTec.SignalListDescription.Data
{
    /// <summary>
    /// Element in the description that has a unique name
    /// </summary>
    public interface INamedElement : IElement
    {
        /// <summary>
        /// Gets or Sets the Name
        /// </summary>
        public string Name { get; set; }
    }
}
