using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// Setting the interface of a port value. The model creates interface values of calibration ports on their own
    /// (a sender-receiver, client-server or mode switch interface value is made from the port's interface part,
    /// which a port value doesn't carry): for the other kinds the request is recorded as rejected at the interface
    /// field and nothing is created.
    /// </summary>
    public partial class PortValueEntityWrapper
    {
        /// <summary>A new, empty interface value of the kind; null (rejected) for a kind the model can't create here.</summary>
        public InterfaceValue SetNewInterface(InterfaceTypeEnum kind)
        {
            InterfaceValue interfaceValue = null;
            if (EditableEntity.CheckIsInterfaceValueWriteable())
            {
                switch (kind)
                {
                    case InterfaceTypeEnum.calibrationReceiver:
                    case InterfaceTypeEnum.RequiredCalprmInterface:
                        interfaceValue = CalibrationInterfaceValue.CreateNew(EditableEntity, InterfaceClass.Required);
                        break;
                    case InterfaceTypeEnum.ProvidedCalprmInterface:
                        interfaceValue = CalibrationInterfaceValue.CreateNew(EditableEntity, InterfaceClass.Provided);
                        break;
                }
            }

            HandleErrorProvider(interfaceValue != null, "PortValueInterfaceName");
            return interfaceValue;
        }

        /// <summary>
        /// A new interface value after the library interface type, provided or required; null (rejected) for a type
        /// the model can't make a value of here.
        /// </summary>
        public InterfaceValue SetInterface(InterfaceType interfaceType, RequiredProvided requiredOrProvided)
        {
            CalibrationInterfaceType calibrationType = interfaceType as CalibrationInterfaceType;
            InterfaceValue interfaceValue = null;
            if (calibrationType != null && EditableEntity.CheckIsInterfaceValueWriteable())
            {
                interfaceValue = EditableEntity.SetNewCalibrationInterfaceValue(
                    calibrationType, requiredOrProvided == RequiredProvided.Provided ? InterfaceClass.Provided : InterfaceClass.Required);
            }

            HandleErrorProvider(interfaceValue != null, "PortValueInterfaceName");
            return interfaceValue;
        }
    }
}
