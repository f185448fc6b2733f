/*
 * Maps generic ECUC containers to typed SubContainer wrappers and keeps one wrapper per container
 * in a static cache keyed by the entity's SdId. CreateNew and GetOrCreate store the wrapper and
 * subscribe to the entity's NotifyDeleted event; the handler drops the cache entry and
 * unsubscribes. SyncOrCreateNewByParent finds the child that belongs to a definition and creates
 * it when it is absent. ForgetAll empties the cache at once.
 */
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
    public class WrapperFactory
    {
        /// <summary>
        /// Takes T's definition path from its DefinitionRef attribute and uses the first child
        /// whose reference equals it exactly. When none exists, the short name is the last path
        /// segment, so a path ending in /Foo gives Foo, and the new child is bound to the
        /// definition before it is wrapped.
        /// </summary>
        public static T SyncOrCreateNewByParent<T>(IEcucContainerValues parentList) where T : SubContainer, new()
        {
            var attributes = CustomAttributeCache.Get<DefinitionRef>(typeof(T));
            var definitionRef = attributes[0].AutosarPath;

            var subContainer = parentList.Elements.FirstOrDefault(subContainer => subContainer.DefinitionReference == definitionRef);

            if(subContainer == null)
            {
                var shortName = definitionRef.Split('/').Last();
                subContainer = parentList.AddNew(shortName);
                subContainer.SetDefinitionRefByPath(definitionRef, Helpers.GetContainerDest(typeof(T)));
                return CreateNew<T>(subContainer);
            }
            else
            {
                return GetOrCreate<T>(subContainer);
            }            
        }

        /// <summary>
        /// Uses the container's SubContainers as the list to search.
        /// </summary>
        public static T SyncOrCreateNewByParent<T>(IEcucContainerValue parent) where T : SubContainer, new()
        {
            var result = SyncOrCreateNewByParent<T>(parent.SubContainers);
            return result;
        }

        /// <summary>
        /// Uses the module configuration's top-level Containers as the list to search.
        /// </summary>
        public static T SyncOrCreateNewByParent<T>(IEcucModuleConfigurationValues parent) where T : SubContainer, new()
        {
            var result = SyncOrCreateNewByParent<T>(parent.Containers);
            return result;
        }

        /// <summary>
        /// Always builds a new wrapper and overwrites any cache entry for the same SdId.
        /// </summary>
        public static T CreateNew<T>(IEcucContainerValue genericContainer) where T: SubContainer, new()
        {
            var container = new T();
            container.CreateNew(genericContainer);
            Remember(container);
            return container;
        }

        /// <summary>
        /// Reuses a cached wrapper only if it is already a T. If the cache holds a wrapper of
        /// another type for the same container, the new T replaces it.
        /// </summary>
        public static T GetOrCreate<T>(IEcucContainerValue genericContainer) where T : SubContainer, new()
        {
            var key = ((IAutomationBaseInternal)genericContainer).SdId;
            if (specializedContainers.TryGetValue(key, out SubContainer result))
            {
                if(result is T resultT)
                {
                    return resultT;
                }
            }
            result = new T();
            result.SetContainer(genericContainer);
            Remember(result);
            return (T)result;
        }

        /// <summary>
        /// Runtime-type counterpart of GetOrCreate&lt;T&gt;. Activator needs a parameterless
        /// constructor on specializedType, and the cast fails unless the type derives from
        /// SubContainer.
        /// </summary>
        public static SubContainer GetOrCreate(Type specializedType, IEcucContainerValue genericContainer)
        {
            var key = ((IAutomationBaseInternal)genericContainer).SdId;
            if (specializedContainers.TryGetValue(key, out SubContainer result))
            {
                if (specializedType.IsInstanceOfType(result))
                {
                    return result;
                }
            }
            result = (SubContainer)Activator.CreateInstance(specializedType);
            result.SetContainer(genericContainer);
            Remember(result);
            return result;
        }

        /// <summary>
        /// Static, so wrappers outlive any single collection and are shared process-wide until
        /// their entity is deleted or ForgetAll runs.
        /// </summary>
        private static Dictionary<Guid, SubContainer> specializedContainers = new Dictionary<Guid, SubContainer>();

        private static void Remember(SubContainer specializedContainer)
        {
            var remember = (IAutomationBaseInternal)specializedContainer;
            var key = remember.SdId;
            // Assigning through the indexer replaces an existing entry instead of throwing on a
            // duplicate key.
            specializedContainers[key] = specializedContainer;


            var entity = (IBaseElement)remember.Entity;
            entity.NotifyDeleted += Forget;
        }

        private static void Forget(object sender, EventArgs eventArgs)
        {
            var entity = (IBaseElement)sender;
            Forget(entity);
        }

        /// <summary>
        /// Removing an absent key has no effect, so entries already cleared by ForgetAll are
        /// handled.
        /// </summary>
        private static void Forget(IBaseElement baseElement)
        {
            var key = baseElement.SdId;
            specializedContainers.Remove(key);
            baseElement.NotifyDeleted -= Forget;
        }

        /// <summary>
        /// Empties the cache but keeps the event subscriptions, so later deletions find nothing to
        /// remove.
        /// </summary>
        public static void ForgetAll()
        {
            //To destroy everything
            specializedContainers.Clear();
        }
    }
}
