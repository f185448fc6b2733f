/*
 * Extension helpers that navigate the ownership tree of ECU configuration, simulation and project
 * entities. Module lookups match on the ending of a definition reference and prefer
 * RefinedModuleDef when it is set. Containers climb Owner links to their module configuration, and
 * simulation entities climb to their Experiment or Result. Project-level helpers see only the
 * first experiment of each system value, and both the active-experiment search and result
 * collection go through that enumeration. The class keeps no state of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Simulations;

namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
  public static partial class ExtensionMethods
  {
    /// <summary>
    /// Returns the first module in Modules order whose reference ends with the given text, or null
    /// when Modules is null or nothing matches. Matching goes through ReferenceEndsWith, so
    /// RefinedModuleDef takes priority over DefinitionReference.
    /// </summary>
    public static ModuleConfiguration GetModuleConfiguration(this EcuConfiguration ecuConfiguration,
      string definitionReferenceEnding)
    {
      ModuleConfiguration result = null;
      if (ecuConfiguration.Modules != null)
      {
        foreach (ModuleConfiguration moduleConfiguration in ecuConfiguration.Modules)
          if (moduleConfiguration.ReferenceEndsWith(definitionReferenceEnding))
          {
            result = moduleConfiguration;
            break;
          }
      }
      return result;
    }

    /// <summary>
    /// Collects every matching module instead of the first one. The Contains check keeps a module
    /// that appears twice in Modules from being added twice, and the result is an empty list rather
    /// than null when nothing matches.
    /// </summary>
    public static IEnumerable<ModuleConfiguration> GetModuleConfigurations(this EcuConfiguration ecuConfiguration,
      string definitionReferenceEnding)
    {
      List<ModuleConfiguration> result = new List<ModuleConfiguration>();
      if (ecuConfiguration.Modules != null)
      {
        foreach (ModuleConfiguration moduleConfiguration in ecuConfiguration.Modules)
          if (moduleConfiguration.ReferenceEndsWith(definitionReferenceEnding))
            if (!result.Contains(moduleConfiguration))
              result.Add(moduleConfiguration);
      }
      return result;
    }

    /// <summary>
    /// True only when the container's DefinitionReference ends with "OsTask" and at least one
    /// reference value both has a definition ending with "OsTaskEventRef" and resolves to a
    /// non-null target. An event reference with no target does not count.
    /// </summary>
    public static bool IsExtendedTask(this EcuConfigurationContainer osTaskContainer) // OsTask
    {
      bool result = false;
      if (!string.IsNullOrEmpty(osTaskContainer.DefinitionReference))
      {
        if (osTaskContainer.DefinitionReference.EndsWith("OsTask"))
        {
          foreach (NamedObjectReference referenceValue2 in osTaskContainer.ReferenceValues)
          {
            if (ReferenceEndsWith(referenceValue2, "OsTaskEventRef"))
            {
              if (referenceValue2.GetValueTarget() != null)
              {
                result = true;
                break;
              }
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Unlike module matching, only the container's own DefinitionReference is tested here, and
    /// containers with a null or empty reference are skipped. The module's Container collection is
    /// scanned in order.
    /// </summary>
    public static IList<EcuConfigurationContainer> GetContainers(this ModuleConfiguration moduleConfiguration,
      string definitionReferenceEnding)
    {
      List<EcuConfigurationContainer> result = new List<EcuConfigurationContainer>();

      foreach (EcuConfigurationContainer container in moduleConfiguration.Container)
        if (!string.IsNullOrEmpty(container.DefinitionReference) && container.DefinitionReference.EndsWith(definitionReferenceEnding))
          result.Add(container);
      return result;
    }

    public static double SampleTime(this EcuConfigurationContainer container) // OsTask
    {
      return FindEntities.FindSampleTimeForOsTask(container);
    }

    /// <summary>
    /// Climbs to the owning module configuration and resolves a Vpu only if that module's reference
    /// ends with "Os" and the module is owned by an EcuConfiguration. The lookup uses the first
    /// experiment of the owning system value. The result is null when there is no experiment or
    /// when any link in the chain is missing.
    /// </summary>
    public static Vpu Vpu(this EcuConfigurationContainer container)
    {
      Vpu result = null;
      ModuleConfiguration moduleConfiguration = GetModuleConfiguration(container);
      if (moduleConfiguration != null)
      {
        if (!string.IsNullOrEmpty(moduleConfiguration.DefinitionReference))
        {
          if (moduleConfiguration.DefinitionReference.EndsWith("Os"))
          {
            EcuConfiguration ecuConfiguration = moduleConfiguration.Owner as EcuConfiguration;
            if (ecuConfiguration != null)
            {
              if (ecuConfiguration.OwnerSystemValue.Experiments.Count > 0)
              {
                Experiment experiment = ecuConfiguration.OwnerSystemValue.Experiments[0];
                result = FindEntities.FindVpu(experiment, ecuConfiguration);
              }
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Recurses up through nested containers and stops at the first ModuleConfiguration owner.
    /// Returns null as soon as an owner is neither a module nor a container.
    /// </summary>
    private static ModuleConfiguration GetModuleConfiguration(EcuConfigurationContainer ecuConfigurationContainer)
    {
      ModuleConfiguration moduleConfiguration = ecuConfigurationContainer.Owner as ModuleConfiguration;
      if (moduleConfiguration != null)
      {
        return moduleConfiguration;
      }

      // The module configuration might be the owner of an owning container.
      EcuConfigurationContainer eccOwner = ecuConfigurationContainer.Owner as EcuConfigurationContainer;
      if (eccOwner != null)
      {
        return GetModuleConfiguration(eccOwner);
      }
      return null;
    }

    /// <summary>
    /// For example, with RefinedModuleDef "/A/Com", DefinitionReference "/A/Os" and the ending
    /// "Os", the result is false, because only the refined value is tested.
    /// </summary>
    internal static bool ReferenceEndsWith(this ModuleConfiguration moduleConfiguration, string referenceEnding)
    {
      bool result = false;
      // If both are defined we prefer RefinedModuleDef!
      string definitonReference = moduleConfiguration.RefinedModuleDef;

      if (string.IsNullOrEmpty(definitonReference))
      {
        definitonReference = moduleConfiguration.DefinitionReference;
      }
      if (!string.IsNullOrEmpty(definitonReference))
      {
        if (definitonReference.EndsWith(referenceEnding))
        {
          result = true;
        }
      }
      return result;
    }

    /// <summary>
    /// Reference values have a single definition reference, so there is no fallback here. A null or
    /// empty definition gives false.
    /// </summary>
    private static bool ReferenceEndsWith(NamedObjectReference referenceValue, string referenceEnding)
    {
      bool result = false;
      string definitonReference = referenceValue.GetDefinitionReference();
      if (!string.IsNullOrEmpty(definitonReference))
      {
        if (definitonReference.EndsWith(referenceEnding))
        {
          result = true;
        }
      }
      return result;
    }

    /// <summary>
    /// Starts from the entity itself and climbs Owner links until one of them is an Experiment. The
    /// loop ends only when an Experiment is found, so the entity is expected to sit below one.
    /// </summary>
    public static Experiment Experiment(this SimulationBase simulationEntity)
    {
      BaseElement owner = simulationEntity;
      Experiment result = null;
      while (result == null)
      {
        result = owner as Experiment;
        owner = owner.Owner;
      }
      return result;
    }

    /// <summary>
    /// True for a Result itself and for any entity that Result finds above it.
    /// </summary>
    public static bool IsUnderResultNode(this SimulationBase simulationEntity)
    {
      return (simulationEntity.Result() != null);
    }

    /// <summary>
    /// Recursion continues only while owners are SimulationBase, so the search returns null at the
    /// first owner that is not a simulation entity.
    /// </summary>
    public static Result Result(this SimulationBase simulationEntity)
    {
      // if entity is a result :)
      Result result = simulationEntity as Result;
      if (result != null)
      {
        return result;
      }
      // upward search to the next Result entity or null
      SimulationBase owner = simulationEntity.Owner as SimulationBase;
      if (owner != null)
      {
        return owner.Result();
      }
      return null;
    }

    /// <summary>
    /// For every simulation, both those directly under an experiment and those inside its
    /// simulation groups, persistent results are added before transient ones. Duplicates are kept.
    /// </summary>
    public static IEnumerable<Result> GetAllSimulationResults(this Project project)
    {
      List<Result> reallyAllresults = new List<Result>();

      foreach (Experiment experiment in project.GetAllExperiments())
      {
        foreach (Simulation sim in experiment.Simulations)
        {
          CollectAllResultsFromSimulation(reallyAllresults, sim);
        }
        IList<SimulationGroup> simulationGroups = experiment.SimulationGroups;

        foreach (SimulationGroup item in simulationGroups)
        {
          IList<Simulation> simulations = item.Simulations;

          foreach (Simulation simulation in simulations)
          {
            CollectAllResultsFromSimulation(reallyAllresults, simulation);
          }
        }
      }
      return reallyAllresults;
    }

    /// <summary>
    /// Returns the first experiment flagged as active, taken from the first experiment of each
    /// system value in enumeration order, or null when none is active.
    /// </summary>
    public static Experiment GetActiveExperiment(this Project project)
    {
      Experiment result = null;

      foreach (Experiment item in project.GetAllExperiments())
      {
        if (item.IsActiveExperiment)
        {
          result = item;
          break;
        }
      }

      return result;
    }

    /// <summary>
    /// Lazy iterator, so a null project simply yields nothing. Each system value contributes at
    /// most its first experiment, and a system value with none is skipped.
    /// </summary>
    internal static IEnumerable<Experiment> GetAllExperiments(this Project systemDeskProject)
    {
      if (systemDeskProject != null)
      {
        foreach (SystemValue systemValue in systemDeskProject.GetAllSystemValues())
        {
          if (systemValue.Experiments.Count > 0)
          {
            yield return systemValue.Experiments[0];
          }
        }
      }
    }

    private static void CollectAllResultsFromSimulation(List<Result> reallyAllresults, Simulation sim)
    {
      reallyAllresults.AddRange(sim.Results.PersistentResults);
      reallyAllresults.AddRange(sim.Results.TransientResults);
    }

    /// <summary>
    /// Tests the direct owner first, then recurses while owners are ValueElements. Returns null
    /// when the chain reaches an owner that is neither T nor a ValueElement.
    /// </summary>
    public static T GetNextOwnerOfType<T>(this ValueElement valueElement) where T : ValueElement
    {
      T result = valueElement.Owner as T;
      if (result != null)
      {
        return result;
      }
      ValueElement owner = valueElement.Owner as ValueElement;
      if (owner != null)
      {
        return owner.GetNextOwnerOfType<T>();
      }
      return default(T);
    }
  }
}
