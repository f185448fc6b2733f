using System.Drawing;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>An application error as a row of the error grids and as the data of its dialog.</summary>
    public partial class ApplicationErrorEntityWrapper
    {
        public int ApplicationErrorCode
        {
            get { return EditableEntity.ErrorCode; }
            set { HandleErrorProvider(EditableEntity.TrySetErrorCode(value), "ApplicationErrorCode"); }
        }

        public ErrorType ApplicationErrorKind
        {
            get { return EditableEntity.ErrorKind; }
            set { HandleErrorProvider(EditableEntity.TrySetErrorKind(value), "ApplicationErrorKind"); }
        }

        public TemporarErrorType ApplicationErrorTemporalBehavior
        {
            get { return EditableEntity.TemporalBehaviour; }
            set { HandleErrorProvider(EditableEntity.TrySetTemporalBehaviour(value), "ApplicationErrorTemporalBehavior"); }
        }

        public string Description
        {
            get { return EditableEntity.Description ?? string.Empty; }
        }
    }

    /// <summary>A calibration element as a row of the element grid of its interface.</summary>
    public partial class CalibrationElementPartEntityWrapper
    {
        private CalibrationArray Array
        {
            get { return EditableEntity.CalibrationParameter as CalibrationArray; }
        }

        public string CalibrationElementName
        {
            get { return EditableEntity.Name; }
        }

        public Image CalibrationElementImage
        {
            get { return EditableEntity.ActualImage; }
        }

        public string CalibrationElementDescription
        {
            get { return EditableEntity.Description ?? string.Empty; }
        }

        /// <summary>The name of the data type of the element's calibration parameter (empty without one).</summary>
        public string DataTypeName
        {
            get { return DataTypeTexts.NameOf(EditableEntity.CalibrationParameter == null ? null : EditableEntity.CalibrationParameter.GetMergedDataType()); }
        }

        /// <summary>The scaling of an array parameter (empty for a scalar one or none).</summary>
        public string Scaling
        {
            get { return Array == null ? string.Empty : DataTypeTexts.NameOf(Array.Scaling); }
        }

        public string ArrayWidth
        {
            get { return Array == null ? string.Empty : DataTypeTexts.NumberText(Array.ArrayWidth); }
        }

        public string MinValue
        {
            get { return Array == null ? string.Empty : DataTypeTexts.LimitText(Array.MinValue); }
        }

        public string MaxValue
        {
            get { return Array == null ? string.Empty : DataTypeTexts.LimitText(Array.MaxValue); }
        }
    }

    /// <summary>A calibration element value as a row of the element grid of its interface value.</summary>
    public partial class CalibrationElementValueEntityWrapper
    {
        private CalibrationArrayValue Array
        {
            get { return EditableEntity.CalibrationParameter as CalibrationArrayValue; }
        }

        public string CalibrationElementName
        {
            get { return EditableEntity.Name; }
        }

        public Image CalibrationElementImage
        {
            get { return EditableEntity.ActualImage; }
        }

        public string CalibrationElementDescription
        {
            get { return EditableEntity.Description ?? string.Empty; }
        }

        /// <summary>The name of the data type of the element value's calibration parameter (empty without one).</summary>
        public string DataTypeName
        {
            get { return DataTypeTexts.NameOf(EditableEntity.CalibrationParameter == null ? null : EditableEntity.CalibrationParameter.GetMergedDataType()); }
        }

        public string Scaling
        {
            get { return Array == null ? string.Empty : DataTypeTexts.NameOf(Array.Scaling); }
        }

        public string ArrayWidth
        {
            get { return Array == null ? string.Empty : DataTypeTexts.NumberText(Array.ArrayWidth); }
        }

        public string MinValue
        {
            get { return Array == null ? string.Empty : DataTypeTexts.LimitText(Array.MinValue); }
        }

        public string MaxValue
        {
            get { return Array == null ? string.Empty : DataTypeTexts.LimitText(Array.MaxValue); }
        }
    }
}
