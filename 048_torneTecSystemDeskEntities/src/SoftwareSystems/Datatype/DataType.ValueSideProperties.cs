using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// What the data type values read from their library data type beside the older data type's
    /// own properties: the newer generation's scaling element, the invalid value, the AUTOSAR
    /// array element type and the bit count, and the rule for the array element type.
    /// </summary>
    public partial class DataType
    {
        private ScalingElement scalingElement;
        private double? invalidValue;
        private string autosarArrayElementType;
        private uint numberOfBits;

        /// <summary>
        /// The scaling element of the data type (the newer generation's scaling; <see cref="Scaling"/>
        /// is the older scaling part), or null.
        /// </summary>
        public ScalingElement ScalingElement
        {
            get { return this.scalingElement; }
            set
            {
                if (!object.ReferenceEquals(this.scalingElement, value))
                {
                    this.scalingElement = value;
                    NotifyPropertyChanged("ScalingElement");
                }
            }
        }

        /// <summary>The value that marks an invalid signal value, or null.</summary>
        public double? InvalidValue
        {
            get { return this.invalidValue; }
            set
            {
                if (this.invalidValue != value)
                {
                    this.invalidValue = value;
                    NotifyPropertyChanged("InvalidValue");
                }
            }
        }

        /// <summary>The AUTOSAR type name of the elements of an array data type, or null.</summary>
        public string AutosarArrayElementType
        {
            get { return this.autosarArrayElementType; }
            set
            {
                if (this.autosarArrayElementType != value)
                {
                    this.autosarArrayElementType = value;
                    NotifyPropertyChanged("AutosarArrayElementType");
                }
            }
        }

        /// <summary>
        /// Number of total bits of a bitfield (only set for the base type bitfield; 1 for a boolean).
        /// </summary>
        public uint NumberOfBits
        {
            get { return this.numberOfBits; }
            set
            {
                if (this.numberOfBits != value)
                {
                    this.numberOfBits = value;
                    NotifyPropertyChanged("NumberOfBits");
                }
            }
        }

        /// <summary>
        /// An AUTOSAR array element type can be given only to an array data type: one with an array
        /// width whose base type allows one. Clearing it (null or empty) is always allowed.
        /// </summary>
        public static ElementCheckResult CheckSetAutosarArrayElementType(string value, int? arrayWidth, BaseTypeEnum baseType)
        {
            if (string.IsNullOrEmpty(value)
                || (arrayWidth.HasValue && new VariableBaseTypePropertyStatus(baseType).ArrayWidthAllowed))
            {
                return ElementCheckResult.Empty;
            }
            return new ElementCheckResult(
                () => new AutosarArrayElementTypeNotAllowedMessage(),
                () => new AutosarArrayElementTypeNotAllowedException(new AutosarArrayElementTypeNotAllowedMessage()));
        }
    }
}
