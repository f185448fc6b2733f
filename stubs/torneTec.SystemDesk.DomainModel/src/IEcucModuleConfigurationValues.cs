// Stand-in for the modelling tool's domain model: the entity of an ECU module configuration.
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>The domain-model entity of one module configuration.</summary>
    public interface IEcucModuleConfigurationValues : IIdentifiable
    {
    }
}
