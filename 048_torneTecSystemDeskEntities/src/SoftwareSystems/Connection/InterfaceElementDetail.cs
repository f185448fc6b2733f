using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    public abstract partial class InterfaceElementDetail
    {
        /// <summary>
        /// The interface element part this detail is associated with (the target of
        /// <see cref="AssociatedInterfaceElementRef"/>), as the detail values compare it with the
        /// library links of their interface element values.
        /// </summary>
        public InterfaceElementPart AssociatedInterfaceElement
        {
            get { return AssociatedInterfaceElementRefTarget; }
        }
    }
}
