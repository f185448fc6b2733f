/*
 * Exception that wraps a conversion failure caused by non-unique names and carries the affected
 * module configuration; its message comes from the Error_NonUniqueNameException resource.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;

internal class NonUniqueNameException : Exception
{
    public IEcucModuleConfigurationValues ModuleConfiguration { get; }

    public NonUniqueNameException(Exception innerException, IEcucModuleConfigurationValues moduleConfiguration) : base(Resources.Error_NonUniqueNameException, innerException)
    {
        ModuleConfiguration = moduleConfiguration;
    }
}
