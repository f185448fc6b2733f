/*
 * Reads and writes a ModeSwitchedAckEventValue's ModeSwitchPoint directly on EditableEntity. The
 * namespace must match the other part, EntityWrappers.InternalBehaviour, or the two parts become
 * separate classes.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.InternalBehaviour
{
    public partial class ModeSwitchedAckEventValueEntityWrapper
    {
        /// <summary>The entity's ModeSwitchPoint.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeDeclarationGroupAccessDetailValue ModeSwitchPoint
        {
            get { return EditableEntity.ModeSwitchPoint; }
            set { EditableEntity.ModeSwitchPoint = value; }
        }
    }
}
