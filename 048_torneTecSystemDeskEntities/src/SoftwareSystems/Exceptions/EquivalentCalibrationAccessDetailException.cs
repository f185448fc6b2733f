/*
 * Declares a sealed, serializable entity exception wrapping an
 * EquivalentCalibrationAccessDetailMessage, built from a runnable name and a calibration parameter
 * name, and forwards it to BaseEntityException.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class EquivalentCalibrationAccessDetailException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public EquivalentCalibrationAccessDetailException( EquivalentCalibrationAccessDetailMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
