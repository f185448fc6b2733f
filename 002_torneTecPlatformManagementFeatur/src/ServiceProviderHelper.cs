/*
 * Static helpers for service lookup. GuidFromType returns a type's GUID, the kind of key the
 * parser registers under, and ServiceProvider asks the factory for the provider on every read,
 * caching nothing.
 */
using System;

using torneTec.Common.Foundation.BasicDataStructureInterfaces.TypeFactories;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public static class ServiceProviderHelper
    {
        public static Guid GuidFromType(Type typ)
        {
            return typ.GUID;
        }
        public static ISpServiceProvider ServiceProvider
        {
            get
            {
                return Factory.CreateObjectQualified<ISpServiceProvider>(ObjectFactoryTypeNames.ServiceProvider);
            }
        }
    }
}
