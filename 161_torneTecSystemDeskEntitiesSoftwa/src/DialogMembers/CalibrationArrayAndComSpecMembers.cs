namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class CalibrationElementPartEntityWrapper
    {
        /// <summary>The element's calibration parameter when it is an array (a scalar parameter gives null).</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArray CalibrationArrayParameter
        {
            get { return EditableEntity.CalibrationParameter as global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArray; }
        }
    }

    public partial class CalibrationElementValueEntityWrapper
    {
        /// <summary>The element's calibration parameter when it is an array (a scalar parameter gives null).</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArrayValue CalibrationArrayParameter
        {
            get { return EditableEntity.CalibrationParameter as global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArrayValue; }
        }
    }

    public partial class IBCalprmParameterEntityWrapper
    {
        /// <summary>The element's calibration parameter when it is an array (a scalar parameter gives null).</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArray CalibrationArrayParameter
        {
            get { return EditableEntity.CalibrationParameter as global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArray; }
        }
    }

    public partial class IBCalprmParameterValueEntityWrapper
    {
        /// <summary>The element's calibration parameter when it is an array (a scalar parameter gives null).</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArrayValue CalibrationArrayParameter
        {
            get { return EditableEntity.CalibrationParameter as global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArrayValue; }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataInterfaceElementValueEntityWrapper
    {
        /// <summary>
        /// Whether the element value has a com spec on its side of the port: the provided com spec of a provided
        /// (sender) element, the required one of a required (receiver) element.
        /// </summary>
        public bool IsComSpecAvailable
        {
            get { return EditableEntity.IsProvided ? EditableEntity.IsProvidedComSpecAvailable : EditableEntity.IsRequiredComSpecAvailable; }
            set
            {
                if (EditableEntity.IsProvided)
                {
                    // The model derives a provided element's com spec from its port; it can't be switched here.
                    HandleErrorProvider(value == EditableEntity.IsProvidedComSpecAvailable, "IsComSpecAvailable");
                    return;
                }

                EditableEntity.IsRequiredComSpecAvailable = value;
                OnPropertyChanged("IsComSpecAvailable");
            }
        }

        /// <summary>Whether the com spec can't be switched (the value is linked to its library element).</summary>
        public bool IsComSpecReadOnly
        {
            get
            {
                return EditableEntity.IsProvided
                    ? !EditableEntity.CheckIsIsProvidedComSpecAvailableWriteable()
                    : !EditableEntity.CheckIsIsRequiredComSpecAvailableWriteable();
            }
        }
    }

    public partial class ModeDeclarationGroupValueEntityWrapper
    {
        /// <summary>Whether the mode declaration group value has its (provided) com spec.</summary>
        public bool IsComSpecAvailable
        {
            get { return EditableEntity.IsProvidedComSpecAvailable; }

            // The model derives the com spec from the port; a change is recorded as rejected.
            set { HandleErrorProvider(value == EditableEntity.IsProvidedComSpecAvailable, "IsComSpecAvailable"); }
        }

        public bool IsComSpecReadOnly
        {
            get { return !EditableEntity.CheckIsSynchronizedPropertyWritable(); }
        }
    }

    public partial class OperationValueEntityWrapper
    {
        /// <summary>Whether the operation value has its (server side, provided) com spec.</summary>
        public bool IsComSpecAvailable
        {
            get { return EditableEntity.IsProvidedComSpecAvailable; }

            // The model derives the com spec from the port; a change is recorded as rejected.
            set { HandleErrorProvider(value == EditableEntity.IsProvidedComSpecAvailable, "IsComSpecAvailable"); }
        }

        public bool IsComSpecReadOnly
        {
            get { return !EditableEntity.CheckIsSynchronizedPropertyWritable(); }
        }
    }
}
