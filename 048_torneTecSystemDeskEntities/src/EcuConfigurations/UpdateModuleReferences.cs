using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    /// <summary>
    /// Helper class to update reference values of a module or ecu configuration.
    /// </summary>
    public static class UpdateModuleReferences
    {
        /// <summary>
        /// Updates the references of a module configuration.
        /// </summary>
        /// <param name="moduleConfiguration">The module configuration.</param>
        /// <param name="packageName">Name of the package.</param>
        public static void UpdateModuleConfiguration(ModuleConfiguration moduleConfiguration, string packageName)
        {
            // Only a module owned by an ecu configuration is handled; any other owner, or none,
            // leaves the references unchanged. The whole ecu configuration is rewritten, not just
            // this module.
            EcuConfiguration ecuConfiguration = moduleConfiguration.Owner as EcuConfiguration;
            if (ecuConfiguration != null)
            {
                UpdateEcuConfiguration(ecuConfiguration, packageName);
            }
        }
        /// <summary>
        /// Updates the references of an ecu configuration.
        /// </summary>
        /// <param name="ecuConfiguration">The ecu configuration.</param>
        /// <param name="packageName">Name of the package.</param>
        public static void UpdateEcuConfiguration(EcuConfiguration ecuConfiguration, string packageName)
        {
            // Every module of the ecu configuration is rewritten, so calling this for one module
            // also changes the reference paths of all its sibling modules.
            foreach (ModuleConfiguration moduleConfiguration in ecuConfiguration.Modules)
            {
                foreach (EcuConfigurationContainer container in moduleConfiguration.Container)
                {
                    UpdateContainerReferences(container, packageName);
                }
            }
        }
        /// <summary>
        /// Updates the references of a container and all sub containers.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="packageName">Name of the package.</param>
        private static void UpdateContainerReferences(EcuConfigurationContainer container, string packageName)
        {

            UpdateReferenceValues(container.ReferenceValues, packageName);
            foreach (EcuConfigurationContainer subContainer in container.SubContainers)
            {
                // Recursion follows the sub-container tree to any depth, so a cycle in the owned
                // sub-containers would not terminate.
                UpdateContainerReferences(subContainer, packageName);
            }
        }

        /// <summary>
        /// Updates the references to an entity of a collection entity.
        /// </summary>
        /// <param name="referenceValues">The reference values.</param>
        /// <param name="packageName">Name of the package.</param>

        private static void UpdateReferenceValues(INamedObjectReferenceList referenceValues, string packageName)
        {
            if (referenceValues == null)
            {
                return;
            }
            foreach (NamedObjectReference referenceValue in referenceValues)
            {
                // The rewritten path is written back through the value reference; an unchanged
                // path is assigned back as the same string.
                referenceValue.SetValuePath(UpdateReferenceValue(referenceValue.GetValuePath(), packageName));
            }
        }

        /// <summary>
        /// Updates the reference value with the new package name.
        /// </summary>
        /// <param name="referenceValue">The reference value.</param>
        /// <param name="packageName">Name of the package.</param>
        /// <returns>The new reference value.</returns>
        private static string UpdateReferenceValue(string referenceValue, string packageName)
        {
            // A null or empty path, or a null or empty package name, is returned unchanged.
            if (String.IsNullOrEmpty(referenceValue) || String.IsNullOrEmpty(packageName))
            {
                return referenceValue;
            }
            // Only the first segment is replaced. For example "/OldPkg/Comp/Port" with packageName
            // "NewPkg" becomes "/NewPkg/Comp/Port", and a path without a leading slash such as
            // "OldPkg/Comp" becomes "/NewPkg/Comp".
            string tempReferenceValue = referenceValue.StartsWith("/") ? referenceValue.Remove(0, 1) : referenceValue;
            string[] parts = tempReferenceValue.Split('/');
            // Split always returns at least one element, so this branch is always taken; a
            // single-segment path such as "/OldPkg" becomes just "/NewPkg".
            if (parts != null && parts.Length > 0)
            {
                referenceValue = "/" + packageName;
                for (int i = 1; i < parts.Length; i++)
                {
                    referenceValue = referenceValue + "/" + parts[i];
                }
                return referenceValue;
            }
            return referenceValue;
        }

    }

}
