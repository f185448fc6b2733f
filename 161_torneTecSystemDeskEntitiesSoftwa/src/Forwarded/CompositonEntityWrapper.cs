namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class CompositonEntityWrapper
    {
        /// <summary>The entity's AssemblyConnections.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AssemblyConnectionList AssemblyConnections
        {
            get { return EditableEntity.AssemblyConnections; }
        }

        /// <summary>The entity's Components.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> Components
        {
            get { return EditableEntity.Components; }
        }

        /// <summary>The entity's DelegationConnections.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.DelegationConnectionList DelegationConnections
        {
            get { return EditableEntity.DelegationConnections; }
        }
    }
}
