using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.Collections
{
    /// <summary>
    /// The module configuration files an import brought.
    /// </summary>
    public interface IModuleConfigurations : IEnumerable<IModuleConfigurationFileDescriptor>
    {
    }
}

namespace torneTec.Veos.Common.Libraries.BuilderTypes.IO
{
    /// <summary>
    /// A module configuration file (ECU configuration values): the modules it configures by their
    /// definition references, each with the parameter definition its values follow.
    /// </summary>
    public interface IModuleConfigurationFileDescriptor : IFileDescriptor
    {
        IEnumerable<string> ContainedDefinitionReferences { get; }

        IDictionary<string, string> DefinitionReferenceParameterDefinitions { get; }
    }
}
