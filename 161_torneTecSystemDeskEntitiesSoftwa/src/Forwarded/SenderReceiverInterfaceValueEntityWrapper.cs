namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class SenderReceiverInterfaceValueEntityWrapper
    {
        /// <summary>The entity's DataInterfaceElementValues (data elements and event messages), each in its binding wrapper.</summary>
        public global::System.Collections.Generic.IList<DataInterfaceElementValueEntityWrapper> DataInterfaceElementValues
        {
            get
            {
                global::System.Collections.Generic.List<DataInterfaceElementValueEntityWrapper> wrappers = new global::System.Collections.Generic.List<DataInterfaceElementValueEntityWrapper>();
                foreach (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue element in EditableEntity.DataInterfaceElementValues)
                {
                    wrappers.Add(new DataInterfaceElementValueEntityWrapper(element));
                }
                return wrappers;
            }
        }
    }
}
