using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EcuConfigurations;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>A change of this element can change the runnable mapping of these ECU configurations.</summary>
    public interface IAffectsRunnableMapping
    {
        IList<EcuConfiguration> AffectedEcuConfigurationsForRunnableMapping { get; }
    }

    /// <summary>A change of this element can change the implementation selection of these ECU configurations.</summary>
    public interface IAffectsImplementationSelection
    {
        IList<EcuConfiguration> AffectedEcuConfigurationsForImplementationSelection { get; }
    }

    /// <summary>A change of this element can change the BSW connections of these ECU configurations.</summary>
    public interface IAffectsBswConnections
    {
        IList<EcuConfiguration> AffectedEcuConfigurationsForBswConnection { get; }
    }

    /// <summary>A change of this element can change the COM signal mapping of these module configurations.</summary>
    public interface IAffectsComSignalMapping
    {
        IList<ModuleConfiguration> AffectedModuleConfigurationsForComSignalMapping { get; }
    }

    /// <summary>A change of this element can change the signal mapping of a system.</summary>
    public interface IAffectsSignalMapping
    {
    }

    /// <summary>A change of this element can change the mapping of software components to ECUs.</summary>
    public interface IAffectsSwcToEcuMapping
    {
    }

    /// <summary>A change of this element can change the topology of a system.</summary>
    public interface IAffectsTopology
    {
    }

    /// <summary>A change of this element can change the system signals of a system.</summary>
    public interface IAffectsSystemSignals
    {
    }

    /// <summary>A change of this element can change the result of the connection analysis.</summary>
    public interface IAffectsConnectionAnalysis
    {
    }
}
