namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class CompositonEntityWrapper
    {
        /// <summary>The entity's AssemblyConnections.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AssemblyConnectionList AssemblyConnections
        {
            get { return EditableEntity.AssemblyConnections; }
        }

        /// <summary>The entity's DelegationConnections.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.DelegationConnectionList DelegationConnections
        {
            get { return EditableEntity.DelegationConnections; }
        }
    }
}
