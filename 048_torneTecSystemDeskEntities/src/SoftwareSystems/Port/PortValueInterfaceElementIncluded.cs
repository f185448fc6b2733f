using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    public partial class PortValue
    {
        /// <summary>
        /// Inclusion test for an element known by its contract (the connection details hold their
        /// element so): only an interface element value whose owning port is this one is included.
        /// </summary>
        public bool IsInterfaceElementIncluded(IInterfaceElementValue interfaceElement)
        {
            return interfaceElement is InterfaceElementValue value && IsInterfaceElementIncluded(value);
        }
    }
}
