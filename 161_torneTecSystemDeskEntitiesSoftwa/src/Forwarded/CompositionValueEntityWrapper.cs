namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class CompositionValueEntityWrapper
    {
        /// <summary>The entity's AssemblyConnections.</summary>
        public global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnectionValue> AssemblyConnections
        {
            get { return EditableEntity.AssemblyConnections; }
        }

        /// <summary>The entity's DelegationConnections.</summary>
        public global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationConnectionValue> DelegationConnections
        {
            get { return EditableEntity.DelegationConnections; }
        }
    }
}
