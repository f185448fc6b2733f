/*
 * Adds to the base entity a string-to-string property bag, serialized as a data member, which
 * starts empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Validation;

namespace torneTec.SetupGen.MasterSetup.Core.Entities;

[DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
public class DsPropertyBase : DsEntityBase
{
    [DataMember]
    public IDictionary<string, string> Properties { get; set; }
    
    public DsPropertyBase()
    {
        Properties = new Dictionary<string, string>();
    }

    public void AddProperty(string key, string value)
    {
        // The indexer inserts new keys and overwrites existing ones without throwing.
        Properties[key] = value;
    }
}
