/*
 * Finds the component that owns a part. Every ComponentBase adds itself to one static list when it
 * is constructed, and a part's Component property searches that list for the component whose parts
 * contain it. Access to the list is locked.
 */
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.ComponentFoundation
{
    public abstract partial class ComponentBase
    {
        private static readonly List<ComponentBase> components = new List<ComponentBase>();

        protected ComponentBase()
        {
            lock (components)
            {
                components.Add(this);
            }
        }

        /// <summary>The component that created the part; null when none did.</summary>
        internal static ComponentBase OwnerOf(object part)
        {
            lock (components)
            {
                // A linear scan over all components; if two components hold the same part, the one
                // registered first wins.
                return components.FirstOrDefault(component => component.parts.Contains(part));
            }
        }
    }

    public abstract partial class ComponentPartBase<TComponent>
    {
        /// <summary>The component the part belongs to.</summary>
        public TComponent Component => ComponentBase.OwnerOf(this) as TComponent;
    }
}
