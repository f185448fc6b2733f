/*
 * Builds the Warning message with code 1082, taking a runnable name and a calibration parameter
 * name as plain strings rather than entities.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class EquivalentCalibrationAccessDetailMessage : RawMessage
    {
	    public EquivalentCalibrationAccessDetailMessage( string Runnable, string CalibrationParameter )
		    : base ( Severity.Warning )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1082;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;
        
		    // The runnable is added first and the calibration parameter second, matching argument
		    // order; no link info is attached.
		    AddParameter(Runnable);
		    AddParameter(CalibrationParameter);
	    }
    }
}
