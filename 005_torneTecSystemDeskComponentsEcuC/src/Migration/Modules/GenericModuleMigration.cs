using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules
{
  /// <summary>
  /// Target definition versions a module migration can be chosen for; the int values follow
  /// declaration order.
  /// </summary>
  public enum EpdVersion : int
  {
    ViVa32,
    /// <summary>
    /// FMI2 namespace version 32.
    /// </summary>
    Fmi2_32,
    /// <summary>
    /// FMI3 namespace version 32.
    /// </summary>
    Fmi3_32,
    ViVa33,
    /// <summary>
    /// FMI2 namespace version 33.
    /// </summary>
    Fmi2_33,
    /// <summary>
    /// FMI3 namespace version 33.
    /// </summary>
    Fmi3_33,
    /// <summary>
    /// The version could not be detected.
    /// </summary>
    Undefined,
  }

  public interface IModuleSpecificMigration
  {
    /// <summary>
    /// Decides whether this migration handles the given module definition and version.
    /// </summary>
    bool IsResponsible(string moduleDefinition, EpdVersion version);

    /// <summary>
    /// Migrates one module configuration; the returned flag reports the outcome to the caller.
    /// </summary>
    bool Process(IEcucModuleConfigurationValues moduleConfiguration, bool importedDef, string paramDefFile);
  }
}
