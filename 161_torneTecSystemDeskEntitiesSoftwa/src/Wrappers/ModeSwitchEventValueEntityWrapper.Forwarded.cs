/*
 * Lets the property dialog read and set a ModeSwitchEventValue's Mode, with each access going
 * straight to EditableEntity and no checks or caching here.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class ModeSwitchEventValueEntityWrapper
    {
        /// <summary>The entity's Mode.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationValue Mode
        {
            get { return EditableEntity.Mode; }
            set { EditableEntity.Mode = value; }
        }
    }
}
