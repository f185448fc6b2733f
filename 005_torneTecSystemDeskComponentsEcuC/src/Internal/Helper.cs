/*
 * Static lookups used by the ECU configuration manager over the project's AUTOSAR model. These
 * cover a recursive package search for entities of a type, systems and software component
 * prototypes mapped to an ECU instance, collision-free module names, vendor attributes from the
 * module's BSW implementation, and creation of module wrappers and lookup of modules by definition
 * reference. The methods hold no state; the package search feeds the system lookup, and the
 * free-name helper builds on the generic identifier helper.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.SWmapping;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;

/// <summary>
/// Helper class used for EcuConfigurationManager
/// </summary>
internal class Helper
{
    public static IEnumerable<ISystem> FindMappedSystemsForEcu(IProject project, IEcuInstance ecuInstance)
    {
        // A system is yielded once per fibex element that references the ECU instance, so a system
        // with several such elements appears more than once.
        return SearchEntities<ISystem>(project.RootAUTOSAR.Value.ArPackages)
               .SelectMany(system => system.FibexElements,
                     (system, element) => new { system, element })
               .Where(a => a.element.FibexElementRef.AUTOSARReference.Target != null
                     && a.element.FibexElementRef.AUTOSARReference.Target.Equals(ecuInstance))
               .Select(a => a.system);
    }

    /// <summary>
    /// Depth first: each package's own matching elements come before those of its subpackages; a
    /// null predicate accepts every element of the requested type.
    /// </summary>
    public static IEnumerable<ReferrableEntity> SearchEntities<ReferrableEntity>(IEnumerable<IARPackage> packages, Func<ReferrableEntity, bool> predicate = null) where ReferrableEntity : class, IReferrable
    {
        List<ReferrableEntity> results = new List<ReferrableEntity>();
        foreach (IARPackage package in packages)
        {
            IEnumerable<ReferrableEntity> entities = package.Elements.OfType<ReferrableEntity>();
            if (predicate != null)
            {
                if (entities.Any(predicate))
                {
                    results.AddRange(entities.Where(predicate));
                }
            }
            else if (entities.Any())
            {
                results.AddRange(entities);
            }

            IEnumerable<ReferrableEntity> subResults = SearchEntities<ReferrableEntity>(package.ArPackages, predicate);
            if (subResults != null)
            {
                results.AddRange(subResults);
            }
        }

        return results;
    }

    public static IEnumerable<ISwComponentPrototype> FindMappedComponents(IEcuInstance ecuInstance, ISystem system)
    {
        // Lazy iterator that yields only prototypes reached through mappings whose ECU reference
        // resolves to this instance; null targets and other target types are skipped.
        foreach (ISystemMapping systemMapping in system.Mappings)
        {
            foreach (ISwcToEcuMapping swcToEcuMapping in systemMapping.SwMappings)
            {
                if (swcToEcuMapping.EcuInstanceRef.AUTOSARReference.Target?.Equals(ecuInstance) == true)
                {
                    foreach (IComponentInSystemInstanceRef instanceRef in swcToEcuMapping.ComponentIrefs)
                    {
                        if (instanceRef.TargetComponentRef != null
                            && instanceRef.TargetComponentRef.AUTOSARReference.Target is ISwComponentPrototype comp)
                        {
                            yield return comp;
                        }
                    }
                }
            }
        }
    }

    public static string GetNextFreeModuleName(IEcucValueCollection config, string moduleName)
    {
        // Configurations without a short name contribute null, which cannot match a requested
        // module name.
        List<string> blockedNames = config.EcucValues
            .Select(e => e.EcucModuleConfigurationValuesRef.Value?.ShortName.Value)
            .ToList();
        return GetNextFreeIdentifier(moduleName, blockedNames);
    }

    /// <summary>
    /// Returns the identifier unchanged if free, otherwise appends the smallest free number from 1
    /// upward; for example, "Can" with Can and Can1 blocked gives "Can2".
    /// </summary>
    public static string GetNextFreeIdentifier(string identifier, IEnumerable<string> blockedNames)
    {
        List<string> blocked = blockedNames.ToList();
        if (!blocked.Contains(identifier))
        {
            return identifier;
        }

        string result = identifier;
        int index = 1;
        while (true)
        {
            if (!blocked.Contains(result + index.ToString()))
            {
                break;
            }

            index++;
        }

        return result + index.ToString();
    }

    /// <summary>
    /// Checks, if all defined identifiers are unique.
    /// </summary>
    /// <param name="identifiers">The identifiers collection.</param>
    /// <returns>The result of the identifiers uniqueness check. If 'True', the identifiers are unique. If 'False', the identifiers are not unique.</returns>
    public static bool AreIdentifiersUnique(IEnumerable<string> identifiers)
    {
        // Uses the default string comparison, so names differing only by case count as distinct;
        // an empty sequence is unique.
        return identifiers.Distinct().Count() == identifiers.Count();
    }

    /// <summary>
    /// Both outputs are copied from the BSW implementation whenever it exists, but the result is
    /// true only if the vendor ID is set and the infix is not blank.
    /// </summary>
    public static bool DetermineVendorSpecificAttributes(IEcucModuleConfigurationValues module, out uint? vendorId, out string vendorApiInfix)
    {
        vendorId = null;
        vendorApiInfix = null;

        IBswImplementation impl = module.ModuleDescriptionRef.Value;
        if (impl != null)
        {
            vendorId = impl.VendorId.Value;
            vendorApiInfix = impl.VendorApiInfix.Value;
        }

        return vendorId.HasValue && !string.IsNullOrWhiteSpace(vendorApiInfix);
    }

    /// <summary>
    /// The module manager is passed to the wrapper creator inside a CreateWrapperConfig.
    /// </summary>
    internal static T CreateEcuConfigurationWrapper<T>(IEcucModuleConfigurationValues moduleConfiguration, ModuleManager moduleManager) where T : class, IModule
    {
        CreateWrapperConfig config = new CreateWrapperConfig()
        {
            ModuleManager = moduleManager
        };

        return WrapperCreator.CreateWrapper<T>(
            moduleConfiguration,
            config);
    }

    /// <summary>
    /// Returns null if the configuration or its value collection is missing; among several matches,
    /// the first is taken.
    /// </summary>
    internal static IEcucModuleConfigurationValues DetermineModule(IEcuConfiguration ecuConfig, string defRef)
    {
        return ecuConfig?.EcucValueCollectionRef.Value?
            .GetModulesByDefinitionRef(defRef)
            .FirstOrDefault();
    }
}
