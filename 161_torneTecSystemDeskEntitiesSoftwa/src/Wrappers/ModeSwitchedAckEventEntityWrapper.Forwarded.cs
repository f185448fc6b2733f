/*
 * Exposes the ModeSwitchPoint of a ModeSwitchedAckEvent for reading and writing, passing both
 * directions straight through EditableEntity. This part must stay in the RteEvents namespace to
 * join the other part of the class.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEvents
{
    public partial class ModeSwitchedAckEventEntityWrapper
    {
        /// <summary>The entity's ModeSwitchPoint.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeDeclarationGroupAccessDetail ModeSwitchPoint
        {
            get { return EditableEntity.ModeSwitchPoint; }
            set { EditableEntity.ModeSwitchPoint = value; }
        }
    }
}
