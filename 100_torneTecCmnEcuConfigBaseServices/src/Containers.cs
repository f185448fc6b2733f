using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>
    /// The containers of one sub-container definition, each with its own short name; TClass is the generated
    /// container class, TInterface the interface callers see.
    /// </summary>
    public class Containers<TClass, TInterface> : IContainers<TInterface>
        where TClass : ContainerBase, TInterface
    {
        private readonly IContainerHome parent;
        private readonly List<TClass> items = new List<TClass>();

        public Containers(IContainerHome parent, bool optional)
        {
            this.parent = parent;
            this.Optional = optional;
        }

        public bool Optional { get; }

        public int Count { get { return items.Count; } }

        public TInterface this[int index] { get { return items[index]; } }

        public TInterface this[string name] { get { return items.FirstOrDefault(i => i.Name == name); } }

        /// <summary>Creates a container with the given short name; the name must be valid and unused in this list.</summary>
        public TInterface Create(string name)
        {
            var item = (TClass)Activator.CreateInstance(typeof(TClass), parent, ContainerBase.ReadShortName(typeof(TClass)));
            item.Owner = this;
            item.SetName(name);
            items.Add(item);
            return item;
        }

        IModuleContainer IContainers.CreateItem(string name)
        {
            return Create(name) as IModuleContainer;
        }

        public bool Remove(TInterface item)
        {
            var container = item as TClass;
            if (container == null || !items.Remove(container))
                return false;

            container.Owner = null;
            container.Parent = null;
            return true;
        }

        public void Clear()
        {
            foreach (var item in items.ToArray())
                Remove(item);
        }

        public IEnumerator<TInterface> GetEnumerator()
        {
            return items.Cast<TInterface>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
