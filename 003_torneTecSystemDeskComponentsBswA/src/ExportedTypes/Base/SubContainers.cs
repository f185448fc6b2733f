/*
 * Presents the children of one module configuration or container that share a single definition
 * reference as a typed collection of wrappers. Every query filters the parent's generic container
 * list by DefinitionRef, which comes from the DefinitionRef attribute on T. When the concrete
 * collection carries RequiresIndex, the matches are ordered by their Index. Each add or remove
 * goes to that generic list and then renumbers the matching containers, unless numbering is
 * suspended. Wrappers come from WrapperFactory: new containers get a fresh wrapper through
 * CreateNew, and existing ones reuse a cached wrapper through GetOrCreate.
 */
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
    /// <summary>
    /// T is the concrete wrapper and also implements I, so each wrapper can be handed out as I.
    /// </summary>
    public abstract class SubContainers<T, I> : IAutomationBase
        where T : SubContainer, I, new()
        where I : IEcucContainerValue
    {
        private readonly object parent;
        private readonly IEcucContainerValues subContainersBase;
        /// <summary>
        /// Read once in the constructor. When false, sorting and renumbering are skipped entirely.
        /// </summary>
        private readonly bool requiresIndex;

        /// <summary>
        /// While true, AssignIndexes returns early. Resuming does not renumber by itself; the next
        /// add or remove does.
        /// </summary>
        private bool isIndexAssignmentSuspended;

        private string definitionRef;

        protected SubContainers(Object parent)
        {
            this.parent = parent;

            // GetType() with inherit false reads the attribute from the concrete subclass only, so
            // each concrete collection needs its own RequiresIndex attribute.
            var requiresIndexAttr = GetType().GetCustomAttribute<RequiresIndexAttribute>(false);
            this.requiresIndex = requiresIndexAttr.RequiresIndex;

            // A module configuration supplies its top-level Containers and a container supplies
            // its SubContainers. The chosen list backs every later query and change, and any other
            // parent type throws.
            if (parent is IEcucModuleConfigurationValues mc)
            {
                subContainersBase = mc.Containers;
            }
            else if (parent is IEcucContainerValue containerValue)
            {
                subContainersBase = containerValue.SubContainers;
            }
            else
            {
                throw new Exception();
            }
        }

        public string DefinitionRef
        {
            get
            {
                // Resolved lazily from the first DefinitionRef attribute on T and then kept, so
                // the attribute cache is consulted once per collection instance.
                if (definitionRef == null)
                {
                    var attributes = CustomAttributeCache.Get<DefinitionRef>(typeof(T));
                    definitionRef = attributes[0].AutosarPath;
                }
                return definitionRef;
            }
        }

        /// <summary>
        /// Root follows the constructor's parent, whereas Parent reads the generic list's own
        /// Parent.
        /// </summary>
        private IApplication GetRoot()
        {
            if (parent is IEcucModuleConfigurationValues mc)
            {
                return mc.Root;

            }
            else if (parent is IEcucContainerValue containerValue)
            {
                return containerValue.Root;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Renumbers every matching container 0, 1, 2 and so on, in the order GetSubContainerArray
        /// returns them. A container without an index sorts last, so a newcomer joins the end:
        /// existing indices 0 and 1 plus one unindexed newcomer become 0, 1, 2. After a removal,
        /// the remaining indices 0 and 2 become 0 and 1.
        /// </summary>
        private void AssignIndexes()
        {
            if (!this.requiresIndex)
            {
                return;
            }

            if (this.isIndexAssignmentSuspended)
            {
                return;
            }

            UInt32 index = 0;

            var subContainers = GetSubContainerArray();
            foreach (var subContainer in subContainers)
            {
                subContainer.Index = index++;
            }
        }

        public void SuspendIndexAssignment()
        {
            this.isIndexAssignmentSuspended = true;
        }

        public void ResumeIndexAssignment()
        {
            this.isIndexAssignmentSuspended = false;
        }

        /// <summary>
        /// Creates the generic container under the given short name, binds it to this collection's
        /// definition, renumbers, and then wraps it in a fresh wrapper.
        /// </summary>
        public I Add(string nameParam, string defRef)
        {
            var newSubContainerGen = subContainersBase.AddNew(nameParam);
            // The definition ref must be set before AssignIndexes, because the filter matches on
            // DefinitionReference. Without it, the new container would be neither numbered nor
            // listed.
            newSubContainerGen.SetDefinitionRefByPath(this.DefinitionRef, Helpers.GetContainerDest(typeof(T)));
            this.AssignIndexes();
            var newSubContainer = WrapperFactory.CreateNew<T>(newSubContainerGen);
            return newSubContainer;
        }

        /// <summary>
        /// Follows the same order of steps as the two-argument overload.
        /// </summary>
        public I Add(string nameParam)
        {
            var newSubContainerGen = subContainersBase.AddNew(nameParam);
            newSubContainerGen.SetDefinitionRefByPath(this.DefinitionRef, Helpers.GetContainerDest(typeof(T)));
            this.AssignIndexes();
            var newSubContainer = WrapperFactory.CreateNew<T>(newSubContainerGen);
            return newSubContainer;
        }


        /// <summary>
        /// Returns the container Item finds under this short name, otherwise adds it. Only the add
        /// path renumbers.
        /// </summary>
        public I GetOrAdd(string nameParam)
        {
            var container = Item(nameParam);
            if (container != null)
            {
                return container;
            }
            return Add(nameParam);
        }


        /// <summary>
        /// Creates all containers in one call to the generic list and sets each definition ref,
        /// then renumbers once for the whole batch rather than once per element.
        /// </summary>
        public I[] AddNewRange(string[] nameParams)
        {
            var newSubContainersGen = subContainersBase.AddNewRange(nameParams);
            var dest = Helpers.GetContainerDest(typeof(T));
            foreach (var newSubContainerGen in newSubContainersGen)
            {
                newSubContainerGen.SetDefinitionRefByPath(this.DefinitionRef, dest);
            }

            this.AssignIndexes();

            var specializedContainers = newSubContainersGen.Select(WrapperFactory.CreateNew<T>).ToArray();

            var result = specializedContainers.Cast<I>().ToArray();
            return result;
        }


        /// <summary>
        /// Materialises the filtered, sorted view. Count, Elements, Names, Clear and AssignIndexes
        /// each call it again, so every access rescans the parent's list.
        /// </summary>
        private IEcucContainerValue[] GetSubContainerArray()
        {
            return this.GetSubContainerEnumerable().ToArray();
        }

        private IEnumerable<IEcucContainerValue> GetSubContainerEnumerable()
        {
            var subcontainers = this.GetUnsortedSubContainerEnumerable();

            // OrderBy is a stable sort, so containers with equal keys, such as several without an
            // index, keep their order from the parent's list.
            if (this.requiresIndex)
            {
                subcontainers = subcontainers.OrderBy(GetIndexSortKey);
            }

            return subcontainers;
        }

        private IEnumerable<IEcucContainerValue> GetUnsortedSubContainerEnumerable()
        {
            foreach (var subContainer in this.subContainersBase.Elements)
            {
                // Uses exact string equality, so sibling containers of other definitions under the
                // same parent never appear here.
                if (subContainer.DefinitionReference == this.DefinitionRef)
                {
                    yield return subContainer;
                }
            }
        }

        /// <summary>
        /// An unindexed container gets the largest possible key and therefore sorts after every
        /// indexed one.
        /// </summary>
        private static UInt64 GetIndexSortKey(IEcucContainerValue container)
        {
            if (container.IsIndexDefined)
            {
                return container.Index;
            }
            else
            {
                return UInt64.MaxValue;
            }
        }

        /// <summary>
        /// Removes only this collection's containers and leaves siblings of other definitions. No
        /// renumbering is needed, since none of this kind remain.
        /// </summary>
        public void Clear()
        {
            var specializedContainer = GetSubContainerArray();

            subContainersBase.RemoveRange(specializedContainer);
        }

        /// <summary>
        /// Built on IndexOf, so a null element yields false.
        /// </summary>
        public bool Contains(I element)
        {
            var index = IndexOf(element);

            if (index == -1)
            {
                return false;
            }

            return true;
        }

        public int Count
        {
            get
            {
                var containers = this.GetSubContainerArray();

                return containers.Length;
            }
        }

        public I[] Elements
        {
            get
            {
                var containers = this.GetSubContainerArray();
                var results = new I[containers.Length];
                for (var i = 0; i < containers.Length; i++)
                {
                    // GetOrCreate reuses the cached wrapper of type T for a container, so repeated
                    // reads return the same wrapper objects.
                    results[i] = WrapperFactory.GetOrCreate<T>(containers[i]);
                }
                return results;
            }
        }

        /// <summary>
        /// Returns the position in the filtered, sorted view, not in the parent's list, by
        /// comparing SdId values. A null element or a non-member gives -1.
        /// </summary>
        public int IndexOf(I element)
        {
            if (element == null)
            {
                return -1;
            }

            var givenSdId = ((IAutomationBaseInternal)element).SdId;
            var results = this.GetSubContainerEnumerable();

            var counter = 0;
            foreach (var container in results)
            {
                if (((IAutomationBaseInternal)container).SdId == givenSdId)
                {
                    return counter;
                }
                counter++;
            }

            return -1;
        }


        /// <summary>
        /// Looks the container up by short name through Caching and accepts it only if its
        /// definition reference starts with DefinitionRef. Otherwise it returns default, which is
        /// null for the interface type I.
        /// </summary>
        public I Item(string nameParam)
        {
            var container = Caching.GetContainerByShortName(this.subContainersBase, this.DefinitionRef, nameParam);
            if (container != null)
            {
                if (container.DefinitionReference.StartsWith(this.DefinitionRef))
                {
                    return WrapperFactory.GetOrCreate<T>(container);
                }
            }

            return default;
        }

        public string[] Names
        {
            get
            {
                var results = from subContainer in this.GetSubContainerArray()
                              select subContainer.ShortName;

                return results.ToArray();
            }
        }

        public void RemoveAt(int index)
        {
            // The index counts positions in the filtered, sorted view and is translated to a
            // position in the parent's list. Example: the parent holds A and C of this definition
            // with B of another between them, so RemoveAt(1) picks C, whose parent position is 2.
            IEcucContainerValue subContainerToDelete = this.GetSubContainerEnumerable().ElementAt(index);    // ElementAt will throw if index is out of bounds
            var subContainersIndexToDelete = this.subContainersBase.IndexOf(subContainerToDelete);

            this.subContainersBase.RemoveAt(subContainersIndexToDelete);

            this.AssignIndexes();
        }

        public void Remove(I container)
        {
            var wrapperObject = (SubContainer)(object)container;
            var subContainerToDelete = (IEcucContainerValue)wrapperObject.WrappedObject;

            this.subContainersBase.Remove(subContainerToDelete);

            this.AssignIndexes();
        }

        public void RemoveRange(I[] elementsToRemove)
        {
            IEcucContainerValue[] subContainersToDelete = elementsToRemove.Select(e => (IEcucContainerValue)((SubContainer)(object)e).WrappedObject).ToArray();

            this.subContainersBase.RemoveRange(subContainersToDelete);

            this.AssignIndexes();
        }
        public void SortByIntParameter(string parameterName)
        {
            var arr = this.GetSubContainerArray();
            // Passes the current filtered array and the requiresIndex flag to the generic list,
            // which performs the sort.
            this.subContainersBase.SortByIntParameter(arr, parameterName, this.requiresIndex);
        }

        public object Parent
        {
            get { return this.subContainersBase.Parent; }
        }

        public IApplication Root
        {
            get { return this.GetRoot(); }
        }
    }
}
