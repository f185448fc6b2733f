using System;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>
    /// Holder of one sub-container (upper multiplicity one); the container is created with its short name on first use.
    /// </summary>
    public class Container<T> where T : ContainerBase
    {
        private readonly IContainerHome parent;
        private T item;

        public Container(IContainerHome parent)
        {
            this.parent = parent;
        }

        public T Item
        {
            get
            {
                if (item == null)
                    item = (T)Activator.CreateInstance(typeof(T), parent, ContainerBase.ReadShortName(typeof(T)));
                return item;
            }
        }
    }
}
