/*
 * Tests the bus data access supporter base against a data model from Part025.CreateDataModel,
 * which has a Name data accessor and a Clusters relation. The constructor builds a ParameterObject
 * whose ContainsEntityInDataContainer predicate searches the Clusters top nodes by name, then
 * builds a Part025.ClusterEntities facade on it. xUnit creates a new instance for each test, so
 * every test starts with a fresh model and an empty facade. The tests cover generating, renaming,
 * deleting and cloning through the facade, and its index after ReInitialize and
 * SynchronizeEntityDictionary. They also cover accessor and relation wrappers, settable accessors,
 * copying entities between models, partition filter equality, filter access and cascading
 * relations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Exceptions;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Filter;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Wrapper;
using torneTec.Examples;
using TorneTec.Evdevik.Data;
using TorneTec.Evdevik.Data.Helpers.RelationAccessor;
using Xunit;

namespace torneTec.Tests.P025
{
    public class BusDataAccessSupporterBaseTests
    {
        private readonly Access access = Part025.CreateDataModel();
        private readonly IDataAccessor<string> names;
        private readonly IRelationAccessor clusters;
        private readonly Part025.ClusterEntities entities;

        public BusDataAccessSupporterBaseTests()
        {
            names = access.DataAspect.GetDataAccessor<string>("Name");
            clusters = access.DataAspect.GetRelationAccessor("Clusters");
            var parameters = new ParameterObject(access);
            // The predicate answers by scanning the Clusters top nodes for a matching Name, so it
            // reads the model directly and not the facade's index.
            parameters.ContainsEntityInDataContainer = id => clusters.TopNodes.Any(c => names.GetValue(c) == id);
            entities = new Part025.ClusterEntities(parameters);
        }

        /// <summary>
        /// Gives fixed answers, so a wrapper test can tell values forwarded from the wrapped
        /// accessor apart from the wrapper's own. Its SetAdditionalInformation returns false, so a
        /// true result must come from the wrapper itself.
        /// </summary>
        private class FakeAccessor : IDataAccessor<string>
        {
            public string GetValue(IObjectBase entity) => "fake";
            public IResult SetValue(IObjectBase entity, string value) => Result.Error;
            public torneTec.Common.Foundation.BasicDataStructureInterfaces.IFunction<IObjectBase, IBoolResult> SettableFunction => null;
            public object AdditionalInformation(string name) => "from fake";
            public bool SetAdditionalInformation(string name, object value) => false;
        }

        /// <summary>
        /// A minimal concrete factory: ReInitialize only stores the new parameter object, and there
        /// is no container view. This is enough to reach the partition registry and FilterAccess of
        /// the base class.
        /// </summary>
        private class ClusterViewFactory : AbstractDataViewFactory
        {
            public ClusterViewFactory(IParameterObject parameterObject) : base(parameterObject) { }
            public override void ReInitialize(IParameterObject parameterObject) { m_parameterObject = parameterObject; }
            public override IDataContainer GetDataContainerView() => null;
        }

        [Fact]
        public void EntityFacadeGeneratesRenamesAndDeletes()
        {
            var can1 = entities.Generate("CAN1");
            entities.Generate("CAN2");
            Assert.Equal("CAN1", names.GetValue(can1));
            // A rename succeeds when the new id is free. The old id then disappears, and the same
            // object is found under the new id.
            Assert.True(entities.UpdateId(can1, "CAN3").Succeeded);
            Assert.False(entities.ContainsEntity("CAN1"));
            Assert.Same(can1, entities.GetEntity("CAN3"));
            Assert.True(entities.Delete("CAN2").Succeeded);
            Assert.False(entities.ContainsEntity("CAN2"));
            // The deleted CAN2 is still the last top node, now marked IsDeleted, so Delete hides
            // the entity rather than removing the node.
            Assert.True(access.DataAspect.GetDataAccessor<bool>("IsDeleted").GetValue(clusters.TopNodes.Last()));
        }

        [Fact]
        public void RenameToAnExistingIdFailsAndKeepsBothEntities()
        {
            var can1 = entities.Generate("CAN1");
            var can2 = entities.Generate("CAN2");
            // Renaming to an id that is in use fails, and neither entity changes its id.
            Assert.False(entities.UpdateId(can1, "CAN2").Succeeded);
            Assert.Same(can1, entities.GetEntity("CAN1"));
            Assert.Same(can2, entities.GetEntity("CAN2"));
        }

        [Fact]
        public void EntityFacadeRefusesDuplicatesAndUnknownIds()
        {
            var can1 = entities.Generate("CAN1");
            // Generate and CloneEntity both refuse an id that is already used, and GetEntity
            // throws for an unknown id instead of returning null.
            Assert.Throws<EntityAlreadyExistsException>(() => entities.Generate("CAN1"));
            Assert.Throws<EntityAlreadyExistsException>(() => entities.CloneEntity(can1, "CAN1"));
            Assert.Throws<EntityDoesNotExistException>(() => entities.GetEntity("LIN1"));
            // An empty set of entities counts as one the facade cannot handle.
            Assert.False(entities.CanHandleEntities(Enumerable.Empty<IObjectBase>()));
        }

        [Fact]
        public void CloneAndReInitializeWorkOnTheIndex()
        {
            var can1 = entities.Generate("CAN1");
            var clone = entities.CloneEntity(can1, "CAN9");
            Assert.Equal("CAN9", names.GetValue(clone));
            Assert.Same(clone, entities.GetEntity("CAN9"));
            // The new ParameterObject empties the facade's index, so CAN9 is no longer found.
            // SynchronizeEntityDictionary rebuilds the index from the model, where CAN9 still
            // exists.
            entities.ReInitialize(new ParameterObject(access));
            Assert.False(entities.ContainsEntity("CAN9"));
            entities.SynchronizeEntityDictionary();
            Assert.True(entities.ContainsEntity("CAN9"));
        }

        [Fact]
        public void WrappersForwardToTheWrappedElementOrToNothing()
        {
            var wrapper = new DataAccessorWrapper<string>(new FakeAccessor());
            var entity = new ObjectBase();
            Assert.Equal("fake", wrapper.GetValue(entity));
            Assert.Equal("from fake", wrapper.AdditionalInformation("Name"));
            // The wrapper stores additional information itself and returns true, although the fake
            // would return false. Later reads get the stored value even after the wrapped element
            // is gone.
            Assert.True(wrapper.SetAdditionalInformation("Name", "local"));
            Assert.Equal("local", wrapper.AdditionalInformation("Name"));
            // With no wrapped accessor, GetValue returns null instead of throwing.
            wrapper.UpdateWrappedElement(null);
            Assert.Null(wrapper.GetValue(entity));
            Assert.Equal("local", wrapper.AdditionalInformation("Name"));

            var relation = new RelationAccessorWrapper(clusters);
            var can1 = entities.Generate("CAN1");
            Assert.Equal(new[] { can1 }, relation.TopNodes);
            relation.UpdateWrappedElement(null);
            // A relation wrapper with nothing wrapped reports no top nodes.
            Assert.Empty(relation.TopNodes);
        }

        [Fact]
        public void SettableDataAccessorSwitchesSettability()
        {
            // A bool accessor holds each entity's settability. SetSettable writes into it, and
            // GetValue still reads through to the wrapped Name accessor.
            var isSettable = access.DataAspect.AddDataAccessor<bool>("NameSettable");
            var settable = new SettableDataAccessor<string>(names, isSettable);
            var entity = entities.Generate("CAN1");
            settable.SetSettable(entity, true);
            Assert.True(isSettable.GetValue(entity));
            Assert.Equal("CAN1", settable.GetValue(entity));
        }

        [Fact]
        public void CopyEntitiesToCopiesRelationsAndValues()
        {
            entities.Generate("CAN1");
            var target = Part025.CreateDataModel();
            // Copying the Clusters relation into a second model brings CAN1 across together with
            // its Name value.
            Assert.True(PalladionHelpers.CopyEntitiesTo(access, new[] { clusters }, target).Succeeded);
            var copied = target.DataAspect.GetRelationAccessor("Clusters").TopNodes.Single();
            Assert.Equal("CAN1", target.DataAspect.GetDataAccessor<string>("Name").GetValue(copied));
        }

        [Fact]
        public void CopyOfARelationOutsideTheSourceFails()
        {
            var foreign = new RelationAccessor("Foreign");
            // A relation that the source model does not own makes the copy report failure rather
            // than throw.
            Assert.False(PalladionHelpers.CopyEntitiesTo(access, new[] { foreign }, Part025.CreateDataModel()).Succeeded);
        }

        [Fact]
        public void PartitionFiltersAreEqualOnEqualParts()
        {
            var entity = new ObjectBase();
            var a = new PartitionFilter(clusters, entity, entities);
            // Filters built from the same relation, entity and facade are equal and have the same
            // hash; a different entity makes them unequal.
            Assert.Equal(a, new PartitionFilter(clusters, entity, entities));
            Assert.Equal(a.GetHashCode(), new PartitionFilter(clusters, entity, entities).GetHashCode());
            Assert.NotEqual(a, new PartitionFilter(clusters, new ObjectBase(), entities));
            var b = new PartitionFilter(clusters, new ObjectBase(), entities);
            // Set equality ignores the order of the filters but depends on whether they are
            // combined with Or or And.
            Assert.Equal(new PartitionFilterSet(new IPartitionFilter[] { a, b }, EFilterType.Or), new PartitionFilterSet(new IPartitionFilter[] { b, a }, EFilterType.Or));
            Assert.NotEqual(new PartitionFilterSet(new IPartitionFilter[] { a, b }, EFilterType.Or), new PartitionFilterSet(new IPartitionFilter[] { a, b }, EFilterType.And));
        }

        [Fact]
        public void FilterAccessMakesFiltersOfRegisteredTypesOnly()
        {
            var can1 = entities.Generate("CAN1");
            var factory = new ClusterViewFactory(new ParameterObject(access));
            // Registering the facade for its type lets CreatePartitionFilter resolve the id CAN1
            // to the facade's entity.
            factory.RegisterPartitionType(typeof(Part025.ClusterEntities), entities);
            var filters = factory.FilterAccess;
            var filter = filters.CreatePartitionFilter(typeof(Part025.ClusterEntities), "CAN1");
            Assert.Same(can1, filter.PartitionEntity);
            factory.ActivateFilterSet(filters.CreatePartitionFilterSet(new[] { filter }, EFilterType.And));
            Assert.Equal(new[] { filter }, filters.GetActiveFilters());
            // A type that was never registered is rejected with IncorrectEntityTypeException.
            Assert.Throws<IncorrectEntityTypeException>(() => filters.CreatePartitionFilter(typeof(string), "CAN1"));
        }

        [Fact]
        public void CascadingRelationFollowsEveryAccessorInTurn()
        {
            var frames = access.DataAspect.AddRelationAccessor("Frames");
            var can1 = entities.Generate("CAN1");
            var frame = new ObjectBase();
            var signal = new ObjectBase();
            clusters.Add(frame, can1);
            frames.Add(signal, frame);
            var cascade = new MultiCascadingReadOnlyRelationAccessor(new[] { clusters, frames }, false);
            // The cascade follows Clusters and then Frames, so the children of CAN1 are the
            // children of its frames: the signal, not the frame itself.
            Assert.Equal(new IObjectBase[] { signal }, cascade.Children(can1));
            // A cascade with no accessors is rejected when it is constructed.
            Assert.Throws<ArgumentException>(() => new MultiCascadingReadOnlyRelationAccessor(new IRelationAccessor[0]));
        }
    }
}
