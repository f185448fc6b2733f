using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial class PortInterfaceElementCollection<PortElementType, ElementPartType>
    {
        /// <summary>
        /// Refills the link map after a copy from the port elements the collection holds: each is
        /// keyed by the interface element it refers to, as AddPortInterfaceElement keys it.
        /// </summary>
        private void UpdateElementPortElementLinks()
        {
            foreach (PortElementType portItem in this)
            {
                ElementPartType key = portItem.InterfaceElementEntityPart.GetTargetAs<ElementPartType>();
                if (key != null && !ElementPortElementLink.ContainsKey(key))
                {
                    ElementPortElementLink.Add(key, portItem);
                }
            }
        }
    }
}
