/*
 * Exposes the wrapped XSoftwareSystemFile's Tool, a SoftwareSystemToolDescription, reading and
 * writing it straight through EditableEntity.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class XSoftwareSystemFileWrapper
    {
        /// <summary>The entity's Tool.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemToolDescription Tool
        {
            get { return EditableEntity.Tool; }
            set { EditableEntity.Tool = value; }
        }
    }
}
