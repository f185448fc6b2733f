using torneTec.SystemDesk.Entities.SoftwareSystems;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class ModeDeclarationGroupPart
    {
        /// <summary>
        /// Types the part while the AUTOSAR import resolves the part's delayed type reference.
        /// </summary>
        public void SetTypeDuringARImport(ModeDeclarationGroupType type)
        {
            EntityType = type;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    public partial class CodeDescriptor
    {
        /// <summary>Adds a new code file (XFILE) to the descriptor's code files and returns it.</summary>
        public XSoftwareSystemFile AddNewCodeFileURI()
        {
            XSoftwareSystemFile file = new XSoftwareSystemFile();
            CodeFileURIs.Add(file);
            return file;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class PortArgumentList
    {
        /// <summary>Adds a port-defined argument value (a constant) to the list's arguments.</summary>
        public void AddArgument(torneTec.SystemDesk.Entities.SoftwareSystems.Variables.DataTypeAssociatedConstant argument)
        {
            if (!Arguments.Contains(argument))
            {
                Arguments.Add(argument);
            }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial interface IMeasurable
    {
        /// <summary>How a calibration tool may access the element.</summary>
        torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationAccessKind CalibrationAccess { get; set; }

        /// <summary>The measurement data of the element (display format, identifiers).</summary>
        torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.Measurement MeasurementData { get; }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class DataTypeStructElement
    {
        /// <summary>Sets the element's own lower limit (none: the data type's applies).</summary>
        public bool TrySetLocalMinValue(Limit? value)
        {
            LocalMinValue = value;
            return true;
        }

        /// <summary>Sets the element's own upper limit (none: the data type's applies).</summary>
        public bool TrySetLocalMaxValue(Limit? value)
        {
            LocalMaxValue = value;
            return true;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class InternalBehaviourEntity
    {
        /// <summary>
        /// Takes a shared calibration parameter (created per-instance = false) into this behaviour:
        /// the behaviour becomes its owner.
        /// </summary>
        public void AddSharedCalibrationParameter(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter parameter)
        {
            if (parameter.Owner != this)
            {
                parameter.TrySetOwner(this);
            }
        }

        /// <summary>
        /// Takes a per-instance calibration parameter (created per-instance = true) into this
        /// behaviour: the behaviour becomes its owner.
        /// </summary>
        public void AddPerInstanceCalibrationParameter(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter parameter)
        {
            if (parameter.Owner != this)
            {
                parameter.TrySetOwner(this);
            }
        }
    }
}
