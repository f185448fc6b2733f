/*
 * Checks the contracts of the bus data access supporter interfaces. The tests use a
 * ClusterEntities facade through IBusEntity, the entity exceptions with the ids they carry, the
 * TryToGetEntity helper over IAbstractBusEntity, and per-entity settability of a data accessor.
 * RecordingEntities implements the abstract contract with fixed answers and logs each lookup, so a
 * test can see exactly which calls TryToGetEntity makes.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Exceptions;
using torneTec.Examples;
using TorneTec.Evdevik.Data;
using Xunit;

namespace torneTec.Tests.P026
{
    public class InterfacesTests
    {
        /// <summary>Records the calls a client makes on the contract.</summary>
        private class RecordingEntities : IAbstractBusEntity
        {
            /// <summary>
            /// Lookups append "contains id" or "get id" in call order. Only E1 counts as present,
            /// and GetEntity returns a new object on every call.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            public IEnumerable<IObjectBase> TopNodes => Enumerable.Empty<IObjectBase>();
            public bool ContainsEntity(string id) { Calls.Add("contains " + id); return id == "E1"; }
            public IObjectBase GetEntity(string id) { Calls.Add("get " + id); return new ObjectBase(); }
            public IResult Delete(string id) => Result.Error;
            public IResult Delete(IObjectBase entity) => Result.Error;
            public bool CanHandleEntity(IObjectBase entity) => false;
            public bool CanHandleEntities(IEnumerable<IObjectBase> entities) => false;
            public IResult UpdateId(IObjectBase entity, string newId) => Result.Error;
            public IRelationAccessor EntityRelationAccessor => null;
        }

        [Fact]
        public void ABusEntityFacadeServesTheContracts()
        {
            var access = Part025.CreateDataModel();
            IBusEntity entities = null;
            // The lambda reads the variable entities only when it is invoked, so it can be
            // declared while entities is still null. The facade is assigned on the next line,
            // before any call that could invoke the predicate.
            var parameters = new ParameterObject(access) { ContainsEntityInDataContainer = id => entities.ContainsEntity(id) };
            entities = new Part025.ClusterEntities(parameters);
            IObjectBase generated = entities.Generate("CAN1");
            Assert.True(entities.ContainsEntity("CAN1"));
            Assert.Same(generated, entities.GetEntity("CAN1"));
            Assert.Equal(new[] { generated }, entities.TopNodes);
        }

        [Fact]
        public void ExceptionsKeepTheCausingIds()
        {
            var exists = new EntityAlreadyExistsException("E1");
            Assert.Equal("E1", exists.EntityId);
            // The message embeds the id in a fixed sentence.
            Assert.Equal("Entity with id E1 does already exist!", exists.Message);
            Assert.IsAssignableFrom<AccessException>(exists);
            Assert.Equal("E2", new EntityDoesNotExistException("E2").EntityId);
            var incorrect = new IncorrectEntityTypeException("E3", "Frame");
            Assert.Equal("E3", incorrect.EntityId);
            Assert.Equal("Frame", incorrect.EntityType);
            // The parameterless constructor leaves EntityId null.
            Assert.Null(new EntityAlreadyExistsException().EntityId);
        }

        [Fact]
        public void TryToGetEntityAsksForAMissingIdOnlyWhetherItIsThere()
        {
            var entities = new RecordingEntities();
            Assert.Null(entities.TryToGetEntity("x"));
            // For a missing id, the only call is ContainsEntity; GetEntity is never tried, and the
            // result is null.
            Assert.Equal(new[] { "contains x" }, entities.Calls);
            Assert.NotNull(entities.TryToGetEntity("E1"));
            // For a present id, GetEntity follows the ContainsEntity check and is the last call.
            Assert.Equal("get E1", entities.Calls.Last());
        }

        [Fact]
        public void IsSettableIsJudgedPerEntity()
        {
            var access = new Access();
            var names = access.DataAspect.AddDataAccessor<string>("Name");
            var a = access.DataAspect.CreateObject();
            var b = access.DataAspect.CreateObject();
            // Clearing settability for b leaves a untouched, and a stays settable by default.
            names.SetSettable(b, false);
            Assert.True(names.IsSettable(a));
            Assert.False(names.IsSettable(b));
        }
    }
}
