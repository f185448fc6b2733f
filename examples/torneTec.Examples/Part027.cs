/*
 * Imports an XML model into a test core model whose entities are plain objects, then queries it by
 * string ID. Handlers for Changed and OnRemoving are attached before the import, so both the
 * import and the final removal are logged. Properties, read sets, forests and levelled forests are
 * looked up by name through their getter functions. Show walks a forest recursively to print
 * nested, parenthesised IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.TestDatabase;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the optimisation framework's part for 027: builds a test core model of plain objects,
    /// imports the XML file given, prints the type and parent of each ID given, the read set,
    /// forest and levelled forest the file defines, and removes the last ID given.
    /// Usage: 027 model.xml [IDs...]
    /// </summary>
    public static class Part027
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: 027 model.xml [IDs...]");
                return 1;
            }

            var model = new TestCoreModel<object> { ConstructEntity = () => new object() };
            // Attached before ImportXML so that changes raised by the import are printed as well.
            model.Changed += (sender, e) => Console.WriteLine($"changed: {e.NewCoreObjects.Count} new, {e.RemovedCoreObjects.Count} removed");
            model.OnRemoving += (sender, e) => Console.WriteLine("removing " + e.ObjectID);
            // The full path resolves a relative argument against the current directory.
            model.ImportXML(System.IO.Path.GetFullPath(args[0]));

            // The named property getters are fetched once, outside the loop over IDs.
            var type = model.SimpleProperties.GetterFunction.Apply("Type");
            var parent = model.ParentProperties.GetterFunction.Apply("Parent");
            foreach (var id in args.Skip(1))
            {
                object entity;
                // An unknown ID is reported and skipped, and the loop goes on with the next one.
                if (!model.FindByID(id, out entity))
                {
                    Console.WriteLine(id + ": not found");
                    continue;
                }
                var parentEntity = parent.GetterFunction.Apply(entity);
                // An entity without a parent prints "-" instead of an ID.
                Console.WriteLine($"{id}: Type={type.StringGetterFunction.Apply(entity)}, Parent={(parentEntity == null ? "-" : model.ID(parentEntity))}");
            }

            var readSet = model.ReadSets.GetterFunction.Apply("VehicleParts");
            // The method group model.ID maps each member of the read set to its ID.
            Console.WriteLine("read set VehicleParts: " + string.Join(", ", readSet.Select(model.ID)));
            var forest = model.Forests.GetterFunction.Apply("Tree");
            // If the model has no forest by this name, the line is skipped.
            if (forest != null)
            {
                Console.WriteLine("forest Tree: " + Show(model, forest, forest.TopNodes));
            }
            var levelled = model.LevelledForests.GetterFunction.Apply("ByType");
            if (levelled != null)
            {
                Console.WriteLine("levelled forest ByType: " + Show(model, levelled, levelled.TopNodes));
            }

            // The last ID is removed only after all lookups and prints, so everything above still
            // sees it.
            if (args.Length > 1)
            {
                model.RemoveByID(args[args.Length - 1]);
            }
            return 0;
        }

        /// <summary>
        /// Recurses into each node's children. For example, top node A with children B and C, where
        /// B has child D, prints "A"("B"("D") "C").
        /// </summary>
        private static string Show(TestCoreModel<object> model, IForest<object> forest, IEnumerable<object> nodes)
        {
            return string.Join(" ", nodes.Select(n =>
            {
                var children = forest.Children(n).ToList();
                return "\"" + model.ID(n) + "\"" + (children.Count == 0 ? "" : "(" + Show(model, forest, children) + ")");
            }));
        }
    }
}
