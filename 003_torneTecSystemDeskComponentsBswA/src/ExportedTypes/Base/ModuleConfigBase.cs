/*
 * Wraps a generic ECUC module configuration and exposes it through the automation interfaces. It
 * finds, wraps, deletes and resolves choice containers by definition reference. Subclasses supply
 * a map from definition reference to wrapper type. WrapContainer uses that map through
 * WrapperFactory and falls back to the unwrapped container. The internal interface members forward
 * to the wrapped configuration.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Components.BswAutomationBase.Properties;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
    public abstract class ModuleConfigBase : IAutomationWrapperObject, IAutomationBaseInternal, IPluginModuleConfiguration
    {
        private readonly IEcucModuleConfigurationValues moduleConfig;

        /// <summary>
        /// Keys are matched exactly against a container's DefinitionReference; a reference missing
        /// here leaves the container generic.
        /// </summary>
        protected abstract IDictionary<string, Type> ContainerTypesDict { get; }

        internal Dictionary<string, PropertyInfo> GetPropertyInfos()
        {
            // Property infos come from reflection over the concrete subclass type, so each
            // subclass yields its own set.
            return Helpers.GetPropertyInfos(GetType());
        }

        internal PropertyInfo GetPropertyInfo(string definitionReference)
        {
            PropertyInfo result = null;
            // TryGetValue leaves result null when the key is absent, so unknown references return
            // null instead of throwing.
            GetPropertyInfos().TryGetValue(definitionReference, out result);
            return result;
        }

        public IIdentifiable WrappedObject => moduleConfig;

        /// <summary>
        /// These explicit members reach the wrapped configuration through a cast to
        /// IAutomationBaseInternal.
        /// </summary>
        object IAutomationBaseInternal.Entity => ((IAutomationBaseInternal)AutomationBase).Entity;

        bool IAutomationBaseInternal.IsDeleted => ((IAutomationBaseInternal)AutomationBase).IsDeleted;

        Guid IAutomationBaseInternal.SdId => ((IAutomationBaseInternal)AutomationBase).SdId;

        public IEcucModuleConfigurationValues GenericModuleConfiguration => moduleConfig;

        protected IEcucModuleConfigurationValues AutomationBase => moduleConfig;

        protected ModuleConfigBase(IEcucModuleConfigurationValues moduleConfig)
        {
            this.moduleConfig = moduleConfig;
        }

        public IEcucContainerValues SubContainers => moduleConfig.Containers;

        public IEcucContainerValue WrapContainer(IEcucContainerValue generic)
        {
            if (ContainerTypesDict.TryGetValue(generic.DefinitionReference, out var type))
            {
                return (IEcucContainerValue)WrapperFactory.GetOrCreate(type, generic);
            }
            return generic;
        }

        public IEcucContainerValue GetSubContainer(string defRef)
        {
            IEcucContainerValue iEcucContainerValue = null;
            // The first container with a matching reference wins; later duplicates are ignored.
            foreach (IEcucContainerValue element in moduleConfig.Containers.Elements)
            {
                if (element.DefinitionReference == defRef)
                {
                    iEcucContainerValue = element;
                    break;
                }
            }
            // With no match, this throws only when defRef does not begin with the module's own
            // reference. For a module at "/A/Mod", "/A/Mod/X" returns null but "/B/X" throws.
            if (iEcucContainerValue == null && !defRef.StartsWith(moduleConfig.DefinitionReference))
            {
                throw new Exception(Resources.ModuleConfigurationConvertedErrorMessage);
            }
            return iEcucContainerValue;
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public void ClearSubContainer(string defRef)
        {
            string[] names = moduleConfig.Containers.Names;
            // A null name list means there is nothing to delete.
            if (names != null)
            {
                string[] array = names;
                foreach (string name in array)
                {
                    IEcucContainerValue iEcucContainerValue = moduleConfig.Containers.Item(name);
                    // Unlike GetSubContainer, this deletes every container with the reference, not
                    // just the first.
                    if (iEcucContainerValue.DefinitionReference == defRef)
                    {
                        iEcucContainerValue.Delete();
                    }
                }
            }
        }

        public IEcucContainerValue GetChoiceContainer(string defRef)
        {
            IEcucContainerValue result = null;
            // May throw for a foreign reference, as GetSubContainer does.
            IEcucContainerValue subContainer = GetSubContainer(defRef);
            if (subContainer != null && subContainer.SubContainers.Count > 0)
            {
                // The first sub-container is treated as the chosen option; the result is null when
                // the container is missing or empty.
                result = subContainer.SubContainers.Elements[0];
            }
            return result;
        }
    }
}
