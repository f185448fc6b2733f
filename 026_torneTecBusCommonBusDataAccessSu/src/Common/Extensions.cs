using TorneTec.Evdevik.Data;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common
{
    /// <summary>
    /// Extension methods for data accessors and bus entities.
    /// </summary>
    public static class Extensions
    {

        /// <summary>
        /// Gets a value indicating whether the value of the specified data accessor is settable.
        /// </summary>
        /// <typeparam name="T">Value accessor type</typeparam>
        /// <param name="dataAccessor">Data accessor to check</param>
        /// <param name="entity">Entity</param>
        /// <returns>true, if the data accessor is settable, otherwise false</returns>
        public static bool IsSettable<T>(this IDataAccessor<T> dataAccessor, IObjectBase entity)
        {
            // Settability is judged per entity, so the same accessor may be settable for one
            // entity and not another.
            return dataAccessor.SettableFunction.Apply(entity).IsTrue;
        }

		/// <summary>
		/// Tries to get an entity with given id.
		/// </summary>
		/// <param name="entityIfc">Interface for handling entities.</param>
		/// <param name="id">id that shall be resolved.</param>
		/// <returns>Entity with given id or null.</returns>
		public static IObjectBase TryToGetEntity(this IAbstractBusEntity entityIfc, string id)
		{
			// Checking first lets a missing ID yield null instead of whatever GetEntity does for
			// an unknown ID.
			if (entityIfc.ContainsEntity(id))
			{
				// May still return null when the entity exists but does not implement the
				// requested type, so null alone does not prove absence.
				return entityIfc.GetEntity(id);
			}
			else
			{
				return null;
			}
		}

    }
}
