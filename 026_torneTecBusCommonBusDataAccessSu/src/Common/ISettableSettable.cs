using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common
{
    /// <summary>
    /// Defines an activation interface to activate or deactivate the settability of values of an entity
    /// </summary>
    public interface ISettableSettable
    {
        /// <summary>
        /// Sets the settability of the object accessor of the given entity to the requested state
        /// </summary>
        /// <param name="entity">Entity whose settability shall be changed.</param>
        /// <param name="isSettable">Requested settability state.</param>
        void SetSettable(IObjectBase entity, bool isSettable);
    }
}
