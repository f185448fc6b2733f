using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace torneTec.SetupGen.MasterSetup.Core.Validation
{
    /// <summary>
    /// Root of the master setup entities: checks the data annotations of all properties.
    /// </summary>
    [Serializable]
    // IsReference as on DsProductSet: a derived contract must keep the setting of its base.
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities", IsReference = true)]
    public class DsEntityBase
    {
        /// <summary>
        /// Validates all annotated properties; the messages of the failed ones are returned in valErrors.
        /// </summary>
        public virtual bool Validate(out List<string> valErrors)
        {
            var results = new List<ValidationResult>();
            bool valid = Validator.TryValidateObject(this, new ValidationContext(this, null, null), results, true);
            valErrors = results.Select(r => r.ErrorMessage).ToList();
            return valid;
        }

    }
}
