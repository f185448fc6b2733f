/*
 * Extends an entity base with an in-memory index from id to entity, which GetEntity and
 * ContainsEntity check before the base lookup. When indexing is supported, Generate, CloneEntity,
 * Delete and UpdateId keep that index in step through UpdateEntityDictionary, which forwards each
 * add or removal to the parameter object's UpdateDataContainerDictionary handler.
 * SynchronizeEntityDictionary rebuilds the index against the top nodes of the specialized
 * relation, and ErRelation_Changed triggers it when top nodes change. ReInitialize clears the
 * index and rebinds the handler and transaction aspect to a new parameter object.
 */
using TorneTec.Evdevik.Data.Helpers.Misc;
using TorneTec.Evdevik.Data;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Exceptions;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Wrapper;
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Common
{
    public abstract class BusEntity : AbstractBusEntity, IBusEntity
    {
        protected delegate IResult CloneRelationsDelegate(IObjectBase sourceEntity, IObjectBase targetEntity, params IRelationAccessor[] relationsToOmit);

        /// <summary>
        /// One wrapper instance for the object's whole life; the SpecializedErRelation setter only
        /// swaps what it wraps, so references already handed out see the new relation.
        /// </summary>
        private readonly RelationAccessorWrapper decoratorRelationAccessorSpecialized;
        private readonly IDictionary<string, IObjectBase> indexedEntities;
        private TransactionAspect transAspect;
        private UpdateEntityDictionaryHandler updateDataContainerDictionaryHandler;

        public BusEntity(IParameterObject parameterObject)
            : base(parameterObject)
        {
            this.indexedEntities = new Dictionary<string, IObjectBase>();

            this.updateDataContainerDictionaryHandler = parameterObject.UpdateDataContainerDictionary;

            // Null when the parameter object has no data management.
            this.transAspect = parameterObject.DataManagement?.TransactionAspect;

            this.decoratorRelationAccessorSpecialized = new RelationAccessorWrapper();
        }

        public IGenerator<IObjectBase> EntityGenerator { get; set; }
        
        protected IRelationAccessor SpecializedErRelation { get { return decoratorRelationAccessorSpecialized; } 
            set
            {
                decoratorRelationAccessorSpecialized.UpdateWrappedElement(value);
            }        
        }

        /// <summary>
        /// When left null, CloneRelations reports success without copying anything.
        /// </summary>
        protected CloneRelationsDelegate cloneRelationsHandler { get; set; }

        protected string entityRelationName { get; set; }

        public override IObjectBase GetEntity(string id)
        {
            this.indexedEntities.TryGetValue(id, out IObjectBase entity);

            return entity ?? base.GetEntity(id);
        }
        public override bool ContainsEntity(string id)
        {
            this.indexedEntities.TryGetValue(id, out IObjectBase entity);

            // An entry stored with a null value counts as absent here, the same as in GetEntity.
            return entity != null || base.ContainsEntity(id);
        }

        public virtual bool CanGenerate(int numOfElements, params object[] args)
        {
            // Needs EntityGenerator to have been set beforehand.
            return this.EntityGenerator.CanGenerateMultiple(numOfElements, args).IsTrue;
        }

        public virtual IObjectBase Generate(params object[] args)
        {
            IObjectBase newEntity;

            // A leading string argument is taken as the id and is not passed to the generator. For
            // example, args ("A7", 3) give id "A7" and generator args (3). If the first argument
            // is not a string, `as` yields null, so a new GUID becomes the id, yet that argument
            // is still skipped.
            if (this.isIndexingSupported)
            {
                IEnumerable<object> newEntityArgs = args;
                string id = null;
                if (args != null && args.Any())
                {
                    id = (args.First() as string);
                    newEntityArgs = args.Skip(1);
                }

                if (id == null)
                {
                    id = Guid.NewGuid().ToString();
                }

                // The duplicate check asks the data container, not only the local index.
                if (ContainsEntityInDataContainer(id))
                {
                    throw new EntityAlreadyExistsException(id);
                }

                // When the id was the only argument, the generator is called with no arguments.
                newEntity = newEntityArgs.Any() ? EntityGenerator.Generate(newEntityArgs) : EntityGenerator.Generate();

                Id.SetValue(newEntity, id);

                // Indexes the new entity and notifies the data container dictionary.
                UpdateEntityDictionary(newEntity, false);
            }
            else
            {
                // Without indexing, all arguments reach the generator unchanged and no id is
                // assigned.
                newEntity = args != null ? EntityGenerator.Generate(args) : EntityGenerator.Generate();
            }

            return newEntity;
        }

        public override IResult Delete(string id)
        {
            // Ids that neither the index nor the base knows are left to the base Delete.
            if (!ContainsEntity(id))
            {
                return base.Delete(id);
            }

            IObjectBase entity = GetEntity(id);
            return Delete(entity);
        }

        public override IResult Delete(IObjectBase entity)
        {
            // Without indexing, deletion only sets the IsDeleted flag.
            if (!this.isIndexingSupported)
            {
                return IsDeleted.SetValue(entity, true);
            }

            if (!CanHandleEntity(entity))
            {
                return Result.Error;
            }

            IResult deletionResult = IsDeleted.SetValue(entity, true);

            // If setting the flag fails, that result is returned and the index is left untouched.
            if (!this.isIndexingSupported || !deletionResult.Equals(Result.Success))
            {
                return deletionResult;
            }

            // The entity leaves the index before the base Delete runs; the base result is
            // discarded and the flag result is returned.
            UpdateEntityDictionary(entity, true);

            base.Delete(entity);

            return deletionResult;
        }
        public override IResult UpdateId(IObjectBase entity, string newId)
        {
            var oldId = Id.GetValue(entity);
            // Entities not in the local index are handled by the base.
            if (!this.indexedEntities.ContainsKey(oldId))
            {
                return base.UpdateId(entity, newId);
            }

            // Moving to an id that another indexed entity already holds is refused; keeping the
            // same id passes.
            if (newId != null && newId != oldId && this.indexedEntities.ContainsKey(newId))
            {
                return Result.Error;
            }

            // The container entry is removed under the old id before the change. On success the
            // index key is swapped and the entry is re-added under the new id; on failure it is
            // re-added unchanged. For example, A to B: remove A, set B, re-key the index, add B.
            UpdateDataContainerDictionary(entity, true);

            if (Id.SetValue(entity, newId).Succeeded)
            {
                this.indexedEntities.Remove(oldId);
                this.indexedEntities.Add(newId, entity);

                UpdateDataContainerDictionary(entity, false);

                return Result.Success;
            }

            UpdateDataContainerDictionary(entity, false);

            return Result.Error;
        }

        public IObjectBase CloneEntity(IObjectBase sourceEntity, string id)
        {
            // Checks the data container for the id, builds the clone from the source through the
            // generator, then sets and indexes the id. Relations are copied separately by
            // CloneRelations.
            if (ContainsEntityInDataContainer(id))
            {
                throw new EntityAlreadyExistsException(id);
            }

            IObjectBase clonedEntity = EntityGenerator.Generate(sourceEntity);
            Id.SetValue(clonedEntity, id);

            UpdateEntityDictionary(clonedEntity, false);

            return clonedEntity;
        }

        public IResult CloneRelations(IObjectBase sourceEntity, IObjectBase targetEntity, params IRelationAccessor[] relationsToOmit)
        {
            // With no handler, nothing is copied and success is returned.
            if (cloneRelationsHandler == null)
            {
                return Result.Success;
            }

            return cloneRelationsHandler.Invoke(sourceEntity, targetEntity, relationsToOmit);
        }

        public override void ReInitialize(IParameterObject parameterObject)
        {
            base.ReInitialize(parameterObject);
            // The index is refilled only by later adds or a call to SynchronizeEntityDictionary.
            this.indexedEntities.Clear();

            this.updateDataContainerDictionaryHandler = parameterObject.UpdateDataContainerDictionary;

            this.transAspect = parameterObject.DataManagement?.TransactionAspect;
        }

        public void SynchronizeEntityDictionary()
        {
            SynchronizeEntityDictionary(false);
        }

        public void SynchronizeEntityDictionary(bool isTriggeredViaChangedEvent)
        {
            if (!isIndexingSupported)
            {
                return;
            }

            IAccessTransaction isolatedReadTransaction = null;

            // A read transaction is opened only when reading is not already possible, and only
            // that one is ended at the end.
            if (!transAspect.CanRead())
            {
                isolatedReadTransaction = transAspect.StartReadTransaction();
            }

            // Keyed by id; duplicate ids among the top nodes make ToDictionary throw.
            var entities = SpecializedErRelation.TopNodes.ToDictionary(entity => Id.GetValue(entity));

            // Handling for entities that were deleted
            if (isTriggeredViaChangedEvent)
            {
                // On a change event, entries flagged IsDeleted are dropped even if still among the
                // top nodes. ToList takes a snapshot because the loop removes entries from the
                // dictionary; the key is passed as the fallback id.
                foreach (var entity in indexedEntities.Where(el => IsDeleted.GetValue(el.Value)).ToList())
                {
                    UpdateEntityDictionary(entity.Value, true, entity.Key);
                }
            }

            // Keys is a live view, so both differences are materialized with ToList before the
            // loops change the dictionary. For example, index {A,B} and top nodes {B,C}: A is
            // removed, C is added and B is left alone.
            var oldEntityIds = this.indexedEntities.Keys;

            var oldIdsNotInNewEntities = oldEntityIds.Except(entities.Keys).ToList();
            var newIdsNotInOldEntities = entities.Keys.Except(oldEntityIds).ToList();

            foreach (var id in oldIdsNotInNewEntities)
            {
                var entity = this.indexedEntities[id];
                // The stored key is passed in case the entity's Id now reads null.
                UpdateEntityDictionary(entity, true, id);
            }

            foreach (var id in newIdsNotInOldEntities)
            {
                var entity = entities[id];
                UpdateEntityDictionary(entity, false);
            }

            if (isolatedReadTransaction != null)
            {
                transAspect.EndReadTransaction(isolatedReadTransaction);
            }
        }

        protected void ErRelation_Changed(IForest<IObjectBase> sender, ForestChangedEventArgs<IObjectBase> e)
        {
            // Only changes to the top nodes trigger a resync, marked as event-driven.
            if (e != null && e.TopNodesChanged)
            {
                this.SynchronizeEntityDictionary(true);
            }
        }

        private void UpdateDataContainerDictionary(IObjectBase entity, bool delete, string alternativeId = null)
        {
            // Does nothing when no handler is set.
            this.updateDataContainerDictionaryHandler?.Invoke(entity, delete, alternativeId);
        }

        private void UpdateEntityDictionary(IObjectBase entity, bool delete, string alternativeId = null)
        {
            if (!this.isIndexingSupported)
            {
                return;
            }

            // Falls back to alternativeId when the entity's own Id is null.
            var entityId = Id.GetValue(entity) ?? alternativeId;

            if (delete)
            {

                // Removing an id that is not indexed does nothing and sends no notification.
                if (!this.indexedEntities.ContainsKey(entityId))
                {
                    return;
                }

                this.indexedEntities.Remove(entityId);

                // The resolved id is passed so the handler gets a key even when the entity's Id is
                // null.
                UpdateDataContainerDictionary(entity, true, entityId);

                return;
            }

            // Adding an id that is already indexed is ignored, so the first entity stays and no
            // notification is sent.
            if (this.indexedEntities.ContainsKey(entityId))
            {
                return;
            }

            this.indexedEntities.Add(entityId, entity);
            UpdateDataContainerDictionary(entity, false);
        }
    }
}
