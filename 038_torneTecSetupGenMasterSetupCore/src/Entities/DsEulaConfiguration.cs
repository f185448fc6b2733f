using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Validation;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// A licence agreement of the DVD configuration: its unique name, the file shown (in the
    /// Resources folder), its version, its place in the EULA order and the acceptance state.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsEulaConfiguration : DsEntityBase, IComparable<DsEulaConfiguration>
    {
        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <UniqueEulaName> must not be null or empty.")]
        public string UniqueEulaName { get; set; } = string.Empty;

        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <LoadFileName> must not be null or empty.")]
        public string LoadFileName { get; set; } = string.Empty;

        [DataMember]
        public string EulaVersion { get; set; } = string.Empty;

        [DataMember]
        public int SequenceNumber { get; set; }

        [DataMember]
        public bool EulaAccepted { get; set; }

        /// <summary>Whether the acceptance is written to the unattended configuration file.</summary>
        [DataMember]
        public bool SaveAsAccepted { get; set; } = true;

        /// <summary>Name of the EULA's page in the dialog navigation.</summary>
        [DataMember]
        public string NavigationName { get; set; } = string.Empty;

        /// <summary>Title of the EULA's dialog page.</summary>
        [DataMember]
        public string DlgTitle { get; set; } = string.Empty;

        public List<string> ValidateEulaConfiguration()
        {
            Validate(out List<string> errors);
            return errors;
        }

        public int CompareTo(DsEulaConfiguration other)
        {
            return other == null ? 1 : SequenceNumber.CompareTo(other.SequenceNumber);
        }
    }
}
