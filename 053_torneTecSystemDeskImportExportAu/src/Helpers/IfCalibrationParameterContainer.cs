/*
 * A calibration parameter container owned by a calibration interface node; OwningIf is null when
 * the owner is another node type.
 */
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Helpers
{
    internal class IfCalibrationParameterContainer : CalibrationParameterContainer
    {
        internal IfCalibrationParameterContainer() : base() { }

        internal CalibrationInterfaceNode OwningIf
        {
            get { return this.OwningNode as CalibrationInterfaceNode; }
        }
    }
}
