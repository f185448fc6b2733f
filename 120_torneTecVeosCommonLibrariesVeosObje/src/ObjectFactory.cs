using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Internal;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Creates the root objects of the object model; everything below a root is created through
    /// the AddNew... methods of its owner.
    /// </summary>
    public static class ObjectFactory
    {
        public static T CreateNew<T>(Guid id) where T : class, IVeosObject
        {
            if (typeof(T) == typeof(ISimulationSystem))
            {
                return (T)(object)new SimulationSystem(id);
            }
            throw new NotSupportedException($"{typeof(T).Name} is not a root object of the object model.");
        }

        /// <summary>A root object with its name set.</summary>
        public static T CreateNew<T>(Guid id, string name) where T : class, IVeosObject
        {
            T item = CreateNew<T>(id);
            item.Name = name;
            return item;
        }
    }
}
