namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Outline style for drawn diagram elements, with three members: dashed, dotted or solid.
    /// </summary>
    public enum BorderStyle
    {
        /// <summary>
        /// Border style dashed
        /// </summary>
        Dashed,
        /// <summary>
        /// Border style dotted
        /// </summary>
        Dotted,
        /// <summary>
        /// Border style solid
        /// </summary>
        Solid
    }
}
