/*
 * Exposes the wrapped SwcNvBlockNeedValue's DefaultBlock, an IBCalibrationParameterValue, reading
 * and writing it straight through EditableEntity with no checks of its own.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class SwcNvBlockNeedValueEntityWrapper
    {
        /// <summary>The entity's DefaultBlock.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue DefaultBlock
        {
            get { return EditableEntity.DefaultBlock; }
            set { EditableEntity.DefaultBlock = value; }
        }
    }
}
