using TorneTec.Evdevik.Data;
using TorneTec.Evdevik.Data.Helpers.RelationAccessor;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Wrapper
{
    /// <summary>
    /// Wrapper for relation accessor.
    /// </summary>
    public class RelationAccessorWrapper : DecoratorRelationAccessor
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="wrappedRelationAccessor">Relation accessor to be wrapped.</param>
        public RelationAccessorWrapper(IRelationAccessor wrappedRelationAccessor) : base(wrappedRelationAccessor)
        {
        }

        /// <summary>
        /// Leaves the decorated element to the base class default; callers are expected to supply
        /// one through UpdateWrappedElement before relying on results.
        /// </summary>
        public RelationAccessorWrapper()
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Replaces the currently set wrapped relation accessor.
        /// </summary>
        public void UpdateWrappedElement(IRelationAccessor newRelationAccessor)
        {
            // Null becomes the no-op relation accessor, so TopNodes and Children stay callable
            // after a source is removed.
            this.Decorated = newRelationAccessor ?? NoOpRelationAccessor.Instance;
        }

        #endregion Methods
    }
}
