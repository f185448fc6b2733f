using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Exceptions;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Wrapper;
using TorneTec.Evdevik.Data;
using TorneTec.Evdevik.Data.Helpers.DataAccessor;
using TorneTec.Evdevik.Data.Helpers.Misc;
using TorneTec.Evdevik.Data.Helpers.RelationAccessor;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Common
{
    /// <summary>
    /// An Bus entity facade abstract class that handles and sets the relation of base bus entities.
    /// Insbetween we have the IBusEntity interface which defines all methods and properties.
    /// </summary>
    public abstract class AbstractBusEntity
    {
        #region Fields

        /// <summary>
        /// Starts as the no-op accessor; subclasses are expected to assign a real one before
        /// UpdateId is used.
        /// </summary>
        protected IDataAccessor<string> Id;
        protected bool isIndexingSupported;
        private readonly RelationAccessorWrapper decoratedRelationAccessor;

        #endregion Fields

        #region Constructors

        public AbstractBusEntity(IParameterObject parameterObject)
        {
            this.decoratedRelationAccessor = new RelationAccessorWrapper();
            this.m_parameterObject = parameterObject;
            // Stays null when the parameter object has no data management access; Delete of an
            // entity then fails without indexing support.
            this.IsDeleted = this.DataManagement?.DataAspect.GetDataAccessor<bool>("IsDeleted");
            this.Id = NoOpDataAccessor<string>.Instance;
            this.DeleteEntityDelegates = new List<DeleteEntityDelegate>();
            this.UpdateIdDelegates = new List<UpdateIdDelegate>();
            this.CoherentDelegates = new List<Tuple<ContainsEntityDelegate, GetEntityDelegate, DeleteEntityByIdDelegate>>();
        }

        #endregion Constructors

        #region Delegates

        public delegate bool ContainsEntityDelegate(string id);
        public delegate IResult DeleteEntityByIdDelegate(string id);
        public delegate IResult DeleteEntityDelegate(IObjectBase objectBase);

        public delegate IObjectBase GetEntityDelegate(string id);
        public delegate IResult UpdateIdDelegate(IObjectBase entity, string newId);

        #endregion Delegates

        #region Properties

        /// <summary>
        /// Gets or sets the CanHandleFunctor: `Is the given entity one of the types that can be handled by the respective union class and can be set to the respective relations (and the relations their children respectively)?` For example for TargetUnion its types are the possible types that TargetUnion can be associated with, i.e. Equipment, Measurement, Module, ModelResult, Modes, Signal and StateSignal. Is also used by the Cleanup algorithm to determine if a relation and its children should be considered for removal from the current data container. (For example by e.g. the Equipment Cleanup method, which is used to remove unnecessary Targets etc. from a data container).
        /// </summary>
        /// <value>
        /// The CanHandleFunctor.
        /// </value>
        public virtual Func<IObjectBase, bool> CanHandleFunctor { get; set; }

        /// <summary>
        /// The delete entity delegates.
        /// </summary>
        public IList<DeleteEntityDelegate> DeleteEntityDelegates { get; }

        /// <summary>
        /// The update id delegates.
        /// </summary>
        public IList<UpdateIdDelegate> UpdateIdDelegates { get; }
        /// <summary>
        /// Each tuple is checked in order: Item1 tests whether the id is present, Item2 fetches it
        /// and Item3 deletes it.
        /// </summary>
        public IList<Tuple<ContainsEntityDelegate, GetEntityDelegate, DeleteEntityByIdDelegate>> CoherentDelegates { get; }
        protected IParameterObject m_parameterObject { get; set; }

        protected Access DataManagement => this.m_parameterObject.DataManagement;

        protected IRelationAccessor ErRelation
        {
            get
            {
                return this.decoratedRelationAccessor;
            }

            set
            {
                this.decoratedRelationAccessor.UpdateWrappedElement(value);
            }
        }
        protected IDataAccessor<bool> IsDeleted { get; private set; }
        public IEnumerable<IObjectBase> TopNodes => this.ErRelation.TopNodes;
        public IRelationAccessor EntityRelationAccessor => this.ErRelation;

        #endregion Properties

        #region Methods

        /// <summary>
        /// Checks if the id is in the related entity relation or if there is a relation where the entity id is in.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual bool ContainsEntity(string id)
        {
            // True if any registered set reports the id; with no sets registered it is always
            // false.
            return this.CoherentDelegates.Any(el => el.Item1(id));
        }

        /// <summary>
        /// Gets the entity by Id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual IObjectBase GetEntity(string id)
        {
            // The first set that contains the id wins; later sets are not consulted.
            foreach (var delegateSet in this.CoherentDelegates)
            {
                if (delegateSet.Item1(id))
                {
                    return delegateSet.Item2(id);
                }
            }

            // Thrown both when no set contains the id and when no sets are registered.
            throw new EntityDoesNotExistException(id);
        }

        /// <summary>
        /// Deletes the entity from the given entity relation. To delete object from a data container use DataContainerHandler class.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <exception cref="EntityDoesNotExistException"></exception>
        public virtual IResult Delete(string id)
        {
            var hasDeleted = false;
            foreach (var delegateSet in this.CoherentDelegates)
            {
                if (delegateSet.Item1(id))
                {
                    // Stops at the first set whose delete succeeds; a failed delete moves on to
                    // the next set that contains the id.
                    hasDeleted |= delegateSet.Item3(id).Succeeded;
                }

                if (hasDeleted)
                {
                    break;
                }
            }

            if (hasDeleted)
            {
                return Result.Success;
            }

            // Thrown also when the id exists but every delete attempt failed.
            throw new EntityDoesNotExistException(id);
        }

        /// <summary>
        /// Deletes the given entity and its container.
        /// </summary>
        /// <param name="entity"></param>
        public virtual IResult Delete(IObjectBase entity)
        {
            // Without indexing support the entity is only marked deleted through the IsDeleted
            // flag, not removed.
            if (!this.isIndexingSupported)
            {
                return this.IsDeleted.SetValue(entity, true);
            }
            var hasDeleted = false;
            // Delegates are tried in order until one succeeds; an empty list gives a failed
            // result.
            foreach (var deleteDelegate in this.DeleteEntityDelegates)
            {
                hasDeleted |= deleteDelegate(entity).Succeeded;

                if (hasDeleted)
                {
                    break;
                }
            }

            return new Result(hasDeleted);
        }

        /// <summary>
        /// Can handle given Entity
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool CanHandleEntity(IObjectBase entity)
        {
            // Throws if CanHandleFunctor has not been set.
            return this.CanHandleFunctor(entity);
        }

        public bool CanHandleEntities(IEnumerable<IObjectBase> entities)
        {
            // An empty sequence counts as not handleable rather than vacuously true.
            return entities.Any() && entities.All(CanHandleEntity);
        }

        /// <summary>
        /// Updates the id of an entity in its respective entity relation
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="newId"></param>
        public virtual IResult UpdateId(IObjectBase entity, string newId)
        {
            // An unchanged id is reported as an error; a null current value from the Id accessor
            // would throw here.
            if (this.Id.GetValue(entity).Equals(newId))
            {
                return Result.Error;
            }

            var updateSucceeded = false;
            // Unlike Delete, every delegate runs; the result succeeds if at least one of them did.
            foreach (var updateDelegate in this.UpdateIdDelegates)
            {
                updateSucceeded |= updateDelegate(entity, newId).Succeeded;
            }

            return new Result(updateSucceeded);
        }

        /// <summary>
        /// Replaces the parameter object and refreshes IsDeleted from it; other fields and
        /// registered delegates are kept.
        /// </summary>
        public virtual void ReInitialize(IParameterObject parameterObject)
        {
            this.m_parameterObject = parameterObject;
            this.IsDeleted = this.DataManagement?.DataAspect.GetDataAccessor<bool>("IsDeleted");
        }

        protected bool ContainsEntityInDataContainer(string id)
        {
            return this.m_parameterObject.ContainsEntityInDataContainer(id);
        }

        #endregion Methods
    }
}
