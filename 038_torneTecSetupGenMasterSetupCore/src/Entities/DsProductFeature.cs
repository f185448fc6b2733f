using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Validation;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// One feature (feature path) of a product setup that a product set installs, with its selection
    /// state and the reference count the installed instance keeps for it.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsProductFeature : DsEntityBase
    {
        [DataMember]
        public Guid MainProductCode { get; set; } = Guid.Empty;

        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <FeaturePath> of DsProductFeature must not be null or empty.")]
        public string FeaturePath { get; set; } = string.Empty;

        [DataMember]
        public bool FixedTargetDir { get; set; }

        /// <summary>Instance of the product set ("0" for the standard instance).</summary>
        [DataMember]
        public string InstanceId { get; set; } = "0";

        /// <summary>
        /// The product code of the instance: the last digit of MainProductCode replaced by InstanceId.
        /// </summary>
        public Guid TransformedMpc
        {
            get
            {
                string code = MainProductCode.ToString("B").ToUpper();
                if (string.IsNullOrEmpty(InstanceId) || InstanceId.Length != 1)
                {
                    return MainProductCode;
                }
                return new Guid(code.Substring(0, code.Length - 2) + InstanceId + "}");
            }
        }

        [DataMember]
        public SelectionStateEnum SelectionStatePf { get; set; } = SelectionStateEnum.NotInstalledAndNotSelected;

        [DataMember]
        public int ReferenceCount { get; set; }

        [DataMember]
        public string InstallLocation { get; set; }

        [DataMember]
        public bool InstallLocation8Dot3NamingEnabled { get; set; }

        [DataMember]
        public bool IgnoreDiscCostData { get; set; }

        [DataMember]
        public bool UnselectOnUninstallAll { get; set; }

        /// <summary>
        /// The messages of the failed checks (annotations, a product code given).
        /// </summary>
        public List<string> ValidateDsProductFeature()
        {
            Validate(out List<string> errors);
            if (MainProductCode.Equals(Guid.Empty))
            {
                errors.Add("The <MainProductCode> of DsProductFeature <" + FeaturePath + "> must be set.");
            }
            return errors;
        }
    }
}
