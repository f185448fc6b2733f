/*
 * A calibration parameter container owned by an internal behaviour node, with a flag marking it as
 * shared; OwningIB is null when the owner is another node type.
 */
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Helpers
{
    internal class IBCalibrationParameterContainer : CalibrationParameterContainer
    {
        internal bool Shared;                
        internal IBCalibrationParameterContainer() : base() { }

        internal InternalBehaviourNode OwningIB
        {
            get { return this.OwningNode as InternalBehaviourNode; }
        }
    }
}
