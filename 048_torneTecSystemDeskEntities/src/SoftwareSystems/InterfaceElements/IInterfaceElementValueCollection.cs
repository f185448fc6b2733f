namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements {
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    
    /// <summary>
    /// Represents a value collection for an interface element part.
    /// </summary>
    public interface IInterfaceElementValueCollection<TValueType, TPartType, TPortElementType> : IEntityValueCollection<TValueType, TPartType> {
        /// <value>The this.</value>
        TValueType this[TPortElementType portElement] {
            // Indexed by a port element rather than a position, so a value is looked up by the
            // port element it belongs to.
            get;
        }
    }
}
