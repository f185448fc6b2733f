using System.Collections.Generic;
using System.Collections;

using ORMapping = WilsonORMapper;

using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary />
    public class ObjectReferenceCopyDictionary : List<IObjectReference>
    {
        /// <summary />
        public void UpdateForDeepCopy(IDictionary protocol)
        {
        }
    }
}
