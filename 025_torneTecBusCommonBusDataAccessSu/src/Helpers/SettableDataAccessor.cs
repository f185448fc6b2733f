using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Wrapper;
using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers
{
    /// <summary>
    /// A helpers class that can redirect a call to another data accessor.
    /// </summary>
    /// <typeparam name="T">The type that <see cref="GetValue(IObjectBase)"/>
    /// returns for the decocrated data accessor.</typeparam>
    public class SettableDataAccessor<T> : DataAccessorWrapper<T>, ISettableSettable
    {
        #region Members

        /// <summary>
        /// Exchangeable together with the decorated accessor; not null-checked, so a null value
        /// fails on SetSettable.
        /// </summary>
        private IDataAccessor<bool> isSettableDataAccessor;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SettableDataAccessor{T}"/> class.
        /// </summary>
        /// <param name="decorated">The decorated element to which calls are redirected to.</param>
        /// <param name="isSettableAccessor">The data accessor to provide the information whether an element is settable.</param>
        public SettableDataAccessor(IDataAccessor<T> decorated, IDataAccessor<bool> isSettableAccessor) : base(decorated)
        {
            this.isSettableDataAccessor = isSettableAccessor;
        }

        #endregion Constructors

        #region Methods
        /// <summary>
        /// Sets a value indicating whether the decorated data accessor's respective entity is settable.
        /// </summary>
        /// <param name="entity">The entity for which the settable flag shall be changed.</param>
        /// <param name="isSettable">A value indicating whether the decorated data accessor's respective entity settable.
        /// True if it is, false if not.</param>
        public void SetSettable(IObjectBase entity, bool isSettable)
        {
            this.isSettableDataAccessor.SetValue(entity, isSettable);
        }

        /// <summary>
        /// Updates the wrapped element and the isSettableAccessor.
        /// </summary>
        /// <param name="newDataAccessor">The new data accessor that is used for further redirections of this class' members.</param>
        /// <param name="isSettableAccessor">The new data accessor that is used for further redirections of this class' settable methods.</param>
        public void UpdateWrappedElement(IDataAccessor<T> newDataAccessor, IDataAccessor<bool> isSettableAccessor)
        {
            // The base update replaces a null data accessor with the no-op accessor; the settable
            // accessor is stored as given.
            base.UpdateWrappedElement(newDataAccessor);
            this.isSettableDataAccessor = isSettableAccessor;
        }

        #endregion Methods
    }
}
