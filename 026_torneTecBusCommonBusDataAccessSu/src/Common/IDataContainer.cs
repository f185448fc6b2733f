using System;
using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common
{
    /// <summary>
    /// Generic interface for implementations of <see cref = "TorneTec.DataAccessInterface.Model.BusAccess.IDataContainerBase" /> implementations
    /// </summary>
    public interface IDataContainer
    {
        /// <summary>
        /// Paired with Access; subscribers use it to learn that the container's access changed
        /// without polling the Access property.
        /// </summary>
        event EventHandler AccessChanged;

        /// <summary>
        /// Container accessor
        /// </summary>
        Access Access { get; }

        #region Operations
        /// <summary>
        /// Clears the data of the container.
        /// </summary>
        /// <returns>Result of clear operation.</returns>
        IResult Clear();

        /// <summary>
        /// Copies the data of the container to a target container of the same type.
        /// </summary>
        /// <param name="targetDataContainer">Target container where the data shall be written to.</param>
        /// <returns>Result of the copy operation.</returns>
        IResult CopyTo(IDataContainer targetDataContainer);

        /// <summary>
        /// Synchronizes the object IDs to the UUIDs if the objects are already linked.
        /// </summary>
        void SynchronizeIds();
        #endregion
    }
}
