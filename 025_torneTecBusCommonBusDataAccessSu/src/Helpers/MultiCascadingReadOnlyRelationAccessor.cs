using System.Collections.Generic;
using System.Linq;
using System.Text;
using TorneTec.Evdevik.Data;
using TorneTec.Evdevik.Data.Helpers.RelationAccessor;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers
{
    /// <summary>
    /// A read-only <see cref="IRelationAccessor"/> that cascades other relation accessors.
    /// </summary>
    public class MultiCascadingReadOnlyRelationAccessor : RelationAccessorBase
    {
        #region Members

        /// <summary>
        /// Copied into a private list at construction, so later changes to the caller's sequence do
        /// not alter the cascade order.
        /// </summary>
        private readonly IList<IRelationAccessor> mCascadedRelationAccessors;

        /// <summary>
        /// Chosen once in the constructor from firstChildOnly and not changed afterwards.
        /// </summary>
        private System.Func<IObjectBase, IEnumerable<IObjectBase>> toChildrenFunctor;
        private readonly bool ensureDistinctResult;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="cascadedRelationAccessors">Specifies the relation accessors that this class uses internally.</param>
        public MultiCascadingReadOnlyRelationAccessor(IEnumerable<IRelationAccessor> cascadedRelationAccessors) : this(cascadedRelationAccessors, true, null)
        {
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="cascadedRelationAccessors">Specifies the relation accessors that this class uses internally.</param>
        /// <param name="firstChildOnly">Only the first child of each relation accessor is included. Thus, all arers that get known via <see cref="TopNodes"/> contain at most one grandchild from <see cref="Children"/>.</param>
        /// <param name="access">Optionally specifies the <see cref="Access"/> that signals events of this class.</param>
        public MultiCascadingReadOnlyRelationAccessor(IEnumerable<IRelationAccessor> cascadedRelationAccessors, bool firstChildOnly, Access access) : this(cascadedRelationAccessors, firstChildOnly, null, access)
        {
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="name">Specifies the object name of this instance.</param>
        /// <param name="access">Optionally specifies the <see cref="Access"/> that signals events of this class.</param>
        /// <param name="cascadedRelationAccessors">Specifies the relation accessors that this class uses internally.</param>
        /// <param name="firstChildOnly">Only the first child of each relation accessor is included. Thus, all arers that get known via <see cref="TopNodes"/> contain at most one grandchild from <see cref="Children"/>.</param>
        /// <param name="ensureDistinctResult">If true, the result of the children can contains less but only distinct arcs.</param>
        public MultiCascadingReadOnlyRelationAccessor(IEnumerable<IRelationAccessor> cascadedRelationAccessors,
                                                      bool firstChildOnly,
                                                      string name = "",
                                                      Access access = null,
                                                      bool ensureDistinctResult = true)
        {
            // Null and empty input are both rejected, so the list always holds at least one
            // accessor and Count - 1 below is never negative.
            if (cascadedRelationAccessors == null)
            {
                throw new System.ArgumentNullException(nameof(cascadedRelationAccessors));
            }

            if (!cascadedRelationAccessors.Any())
            {
                throw new System.ArgumentException("At least one relation accessor must be specified!", nameof(cascadedRelationAccessors));
            }

            // The order of this list is the order in which relations are followed: each accessor's
            // children become the parents for the next.
            this.mCascadedRelationAccessors = new List<IRelationAccessor>(cascadedRelationAccessors);

            this.SetChildrenFunctor(firstChildOnly);
            this.ensureDistinctResult = ensureDistinctResult;

            // Registers every cascaded accessor as a dependency so their change events are raised
            // again by this instance.
            var changedPropagatorHelper = TorneTec.Evdevik.Data.Helpers.Helpers.ChangedEventPropagatorHelper.CreateChangedEventPropagator(this, null);
            foreach (var accessor in this.mCascadedRelationAccessors)
            {
                changedPropagatorHelper.AddDependency(accessor);
            }
            // Event registration is tied to the given access only when one is passed; without it
            // the propagator is still created.
            if (access != null)
            {
                changedPropagatorHelper.SetEventsEndRegistrationFunctors(access, false);
            }
        }

        #endregion Constructors

        #region Properties

        public override IEnumerable<IObjectBase> TopNodes
        {
            get
            {
                // Only the first accessor supplies top nodes; later accessors are reached solely
                // through Children.
                var firstAccessor = this.mCascadedRelationAccessors.FirstOrDefault();

                return firstAccessor?.TopNodes ?? Enumerable.Empty<IObjectBase>();
            }
        }

        #endregion Properties

        #region Methods

        public override IEnumerable<IObjectBase> Children(IObjectBase entity)
        {
            // Dispatches to either ToChildrenFirst or ToChildrenMultiple as chosen at
            // construction.
            return this.toChildrenFunctor(entity);
        }

        public override string ToString()
        {
            var builder = new StringBuilder("MultiCascadingReadOnlyRelationAccessor");

            builder.Append("(");

            foreach (var accessor in this.mCascadedRelationAccessors)
            {
                builder.Append(accessor + ", ");
            }

            builder.Append(")");

            return builder.ToString();
        }

        /// <summary>
        /// Walks all accessors in order, expanding every node at each step. For example, parent P
        /// with children A and B in the first relation, and A having X and B having Y in the
        /// second, yields X and Y.
        /// </summary>
        private IEnumerable<IObjectBase> ToChildrenMultiple(IObjectBase parent)
        {
            // Basically a .Select(child => child.Get().SelectMany(...)).SelectMany(children => children) chain.
            // However, some optimizations are made since ensureDistinctResult can be set.
            var parents = parent.Yield();
            var level = 0;
            foreach (var accessor in this.mCascadedRelationAccessors)
            {
                // With distinct results, duplicates reached by several paths are dropped at each
                // level so they do not multiply through later levels.
                parents = this.ensureDistinctResult ? parents.SelectMany(accessor.Children).Distinct() : parents.SelectMany(accessor.Children);

                // A level with no nodes ends the walk; nothing is yielded because the last
                // accessor was never reached.
                if (!parents.Any())
                {
                    break;
                }

                // Results are yielded only after the last accessor; intermediate levels are just
                // stepping stones.
                var isLastLevel = ++level == this.mCascadedRelationAccessors.Count;
                if (isLastLevel)
                {
                    foreach (var child in parents)
                    {
                        yield return child;
                    }
                }
            }
        }

        /// <summary>
        /// Follows only the first child at each level, so at most one element is yielded.
        /// </summary>
        private IEnumerable<IObjectBase> ToChildrenFirst(IObjectBase parent)
        {
            IObjectBase currentChild = parent;
            var currentLevel = 0;
            foreach (var accessor in this.mCascadedRelationAccessors)
            {
                currentChild = accessor.Children(currentChild).FirstOrDefault();

                // Any level without a child ends the walk with an empty result.
                if (currentChild == null)
                {
                    break;
                }

                var isCurrentAccessorLast = ++currentLevel == this.mCascadedRelationAccessors.Count;
                if (isCurrentAccessorLast)
                {
                    yield return currentChild;
                }
            }
        }

        private void SetChildrenFunctor(bool firstChildOnly)
        {
            if (firstChildOnly)
            {
                this.toChildrenFunctor = this.ToChildrenFirst;
            }
            else
            {
                this.toChildrenFunctor = this.ToChildrenMultiple;
            }
        }

        #endregion Methods
    }
}
