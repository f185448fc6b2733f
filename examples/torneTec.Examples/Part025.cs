using System;
using System.Linq;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Wrapper;
using TorneTec.Evdevik.Data;
using TorneTec.Evdevik.Data.Helpers.Generator;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the bus module's part for 025: sets up a data model with a "Clusters" relation, hands it
    /// to a bus entity facade, generates one cluster per id given, renames the first, deletes the
    /// last, reads a name through a wrapper and copies the clusters into a second data model.
    /// </summary>
    public static class Part025
    {
        /// <summary>The bus module's entity facade for clusters (the name is the id).</summary>
        public class ClusterEntities : BusEntity
        {
            public ClusterEntities(IParameterObject parameterObject)
                : base(parameterObject)
            {
                var data = parameterObject.DataManagement.DataAspect;
                var clusters = data.GetRelationAccessor("Clusters");
                isIndexingSupported = true;
                Id = data.GetDataAccessor<string>("Name");
                ErRelation = clusters;
                SpecializedErRelation = clusters;
                CanHandleFunctor = entity => clusters.TopNodes.Contains(entity);
                EntityGenerator = new SimpleGenerator<IObjectBase>((count, args) =>
                    Enumerable.Range(0, count).Select(i =>
                    {
                        var cluster = data.CreateObject();
                        clusters.Add(cluster, null);
                        return cluster;
                    }).ToList());
            }
        }

        /// <summary>The data model of the bus: names, delete flags and the clusters relation.</summary>
        public static Access CreateDataModel()
        {
            var access = new Access();
            access.DataAspect.AddDataAccessor<string>("Name");
            access.DataAspect.AddDataAccessor<bool>("IsDeleted");
            access.DataAspect.AddRelationAccessor("Clusters");
            return access;
        }

        public static int Run(string[] args)
        {
            var ids = args.Length > 0 ? args : new[] { "CAN1", "CAN2", "LIN1" };
            var access = CreateDataModel();
            var names = access.DataAspect.GetDataAccessor<string>("Name");
            var clusters = access.DataAspect.GetRelationAccessor("Clusters");
            var parameters = new ParameterObject(access);
            parameters.ContainsEntityInDataContainer = id => clusters.TopNodes.Any(c => names.GetValue(c) == id);
            var entities = new ClusterEntities(parameters);

            foreach (var id in ids)
            {
                entities.Generate(id);
            }
            Console.WriteLine("generated: " + string.Join(", ", clusters.TopNodes.Select(names.GetValue)));

            var first = entities.GetEntity(ids[0]);
            Console.WriteLine($"rename {ids[0]}: {entities.UpdateId(first, ids[0] + "_renamed").Succeeded}, contains {ids[0]}: {entities.ContainsEntity(ids[0])}, contains {ids[0]}_renamed: {entities.ContainsEntity(ids[0] + "_renamed")}");

            // With a single id, the last cluster is the renamed first one.
            var last = ids.Length > 1 ? ids[ids.Length - 1] : ids[0] + "_renamed";
            Console.WriteLine($"delete {last}: {entities.Delete(last).Succeeded}, contains {last}: {entities.ContainsEntity(last)}");

            var wrapper = new DataAccessorWrapper<string>(names);
            Console.WriteLine("name through wrapper: " + wrapper.GetValue(first));

            var target = CreateDataModel();
            var copied = PalladionHelpers.CopyEntitiesTo(access, new[] { clusters }, target);
            var targetNames = target.DataAspect.GetDataAccessor<string>("Name");
            var targetDeleted = target.DataAspect.GetDataAccessor<bool>("IsDeleted");
            Console.WriteLine($"copy: {copied.Succeeded}, target clusters: " + string.Join(", ",
                target.DataAspect.GetRelationAccessor("Clusters").TopNodes.Select(c => targetNames.GetValue(c) + (targetDeleted.GetValue(c) ? " (deleted)" : ""))));
            return 0;
        }
    }
}
