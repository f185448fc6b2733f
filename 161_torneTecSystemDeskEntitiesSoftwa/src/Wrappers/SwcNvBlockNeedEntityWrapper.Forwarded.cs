/*
 * Exposes the wrapped SwcNvBlockNeed's DefaultBlock on the wrapper, reading and writing it
 * straight through EditableEntity with no checks or conversion of its own.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class SwcNvBlockNeedEntityWrapper
    {
        /// <summary>The entity's DefaultBlock.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter DefaultBlock
        {
            get { return EditableEntity.DefaultBlock; }
            set { EditableEntity.DefaultBlock = value; }
        }
    }
}
