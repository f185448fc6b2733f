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
