using System;
using System.Collections.Concurrent;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    // The class info of the older entity classes (EntityBase: conversions, interface parts, com specs, object
    // references, ...), built once per class as for the enhanced classes. These classes copy and compare their fields
    // themselves (copy constructors), so the info holds the base element's fields; it serves the property change
    // notifications an owner change raises (a scaling taking its conversion, a port taking its interface part).
    public abstract partial class EntityBase
    {
        private static readonly ConcurrentDictionary<Type, DomainClassInfo> entityClassInfos = new ConcurrentDictionary<Type, DomainClassInfo>();

        protected override DomainClassInfo GetDomainClassInfo()
        {
            return entityClassInfos.GetOrAdd(GetType(), type => CreateDomainClassInfo());
        }
    }
}
