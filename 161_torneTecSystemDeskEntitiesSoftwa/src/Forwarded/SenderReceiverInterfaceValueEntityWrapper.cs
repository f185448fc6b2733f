namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class SenderReceiverInterfaceValueEntityWrapper
    {
        /// <summary>The entity's DataInterfaceElementValues.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue> DataInterfaceElementValues
        {
            get { return EditableEntity.DataInterfaceElementValues; }
        }
    }
}
