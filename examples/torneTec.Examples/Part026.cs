using System;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Exceptions;
using TorneTec.Evdevik.Data;

namespace torneTec.Examples
{
    /// <summary>
    /// Does a bus client's part for 026: asks the contracts of a bus entity facade (the cluster
    /// facade of 025, holding the first id given) for each id given, checks settability and
    /// reports a duplicate as the contracts' exception.
    /// </summary>
    public static class Part026
    {
        public static int Run(string[] args)
        {
            var ids = args.Length > 0 ? args : new[] { "E1", "x" };
            var access = Part025.CreateDataModel();
            var parameters = new ParameterObject(access);
            IBusEntity entities = null;
            parameters.ContainsEntityInDataContainer = id => entities.ContainsEntity(id);
            entities = new Part025.ClusterEntities(parameters);
            entities.Generate(ids[0]);

            var names = access.DataAspect.GetDataAccessor<string>("Name");
            foreach (var id in ids)
            {
                IObjectBase entity = entities.TryToGetEntity(id);
                Console.WriteLine(id + ": " + (entity == null ? "not found" : "found, name settable: " + names.IsSettable(entity)));
            }

            try
            {
                entities.Generate(ids[0]);
            }
            catch (EntityAlreadyExistsException e)
            {
                Console.WriteLine($"{e.GetType().Name}: {e.Message} (EntityId {e.EntityId})");
            }
            return 0;
        }
    }
}
