/*
 * Exercises a model that maps string IDs to entities made by ConstructEntity, and that builds
 * properties, read sets, forests, levelled forests and signal chains from imported XML. xUnit
 * creates the class anew for each test, so each test gets a fresh model. Its Changed events are
 * collected in changes, so asserting on changes checks both how many notifications fired and what
 * each one carried. XML comes in either as a string through Import or as a file path. Nested
 * transaction scopes decide when the collected changes are raised.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.SignalChain;
using torneTec.Common.Foundation.BasicDataStructures.Transaction;
using torneTec.Common.Foundation.TestDatabase;
using Xunit;

namespace torneTec.Tests.P027
{
    public class TestCoreModelTests
    {
        /// <summary>
        /// Plain objects are enough as entities because the tests only compare them by reference
        /// and look them up through their IDs.
        /// </summary>
        private readonly TestCoreModel<object> model = new TestCoreModel<object> { ConstructEntity = () => new object() };
        private readonly List<TestCoreModelChangedEventArgs<object>> changes = new List<TestCoreModelChangedEventArgs<object>>();

        public TestCoreModelTests()
        {
            // Subscribing in the constructor means every notification from the first Create on is
            // recorded.
            model.Changed += (sender, e) => changes.Add(e);
        }

        private void Import(string xml)
        {
            // The string is encoded as UTF-8 bytes so the stream overload parses it as it would a
            // file's contents.
            model.ImportXML(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }

        /// <summary>
        /// Renders nodes as their IDs separated by spaces, each followed by its children in
        /// brackets, recursing through forest.Children. A root A with child B that has child C
        /// becomes A(B(C)), and a leaf adds no brackets.
        /// </summary>
        private string Tree(IForest<object> forest, IEnumerable<object> nodes)
        {
            return string.Join(" ", nodes.Select(n =>
            {
                var children = forest.Children(n).ToList();
                return model.ID(n) + (children.Count == 0 ? "" : "(" + Tree(forest, children) + ")");
            }));
        }

        [Fact]
        public void CreateByIdRegistersTheObjectOnceAndFindsItAgain()
        {
            var a = model.Create("A");
            Assert.Same(a, model.Create("A"));
            Assert.Same(a, model.FindByID("A"));
            Assert.Equal("A", model.ID(a));
            // Creating the same ID twice returns the first object and raises only one Changed
            // event, which lists one new object.
            Assert.Single(changes);
            Assert.Single(changes[0].NewCoreObjects);
        }

        [Fact]
        public void RemoveByIdRaisesRemovingWhileTheObjectIsStillKnown()
        {
            var a = model.Create("A");
            string seen = null;
            // The handler looks the ID up while OnRemoving runs, so the result shows that the
            // object is still registered when the event fires.
            model.OnRemoving += (sender, e) => seen = e.ObjectID + (model.FindByID(e.ObjectID, out _) ? " known" : "");
            model.RemoveByID("A");
            Assert.Equal("A known", seen);
            Assert.False(model.FindByID("A", out _));
            Assert.Equal("A", changes.Last().RemovedCoreObjects.Single().Second);
            // Removing an ID that is no longer known raises no further Changed event, so the count
            // stays at the create plus the first removal.
            model.RemoveByID("A");
            Assert.Equal(2, changes.Count);
        }

        [Fact]
        public void ObjectsWithoutIdGetOneFromThePrefix()
        {
            model.IDPrefix = "obj";
            // Without an ID, the object is named from IDPrefix plus a counter; once obj0 is used,
            // NewID gives obj1.
            var o = model.Create();
            Assert.Equal("obj0", model.ID(o));
            Assert.Equal("obj1", model.NewID());
        }

        [Fact]
        public void ImportedElementsBuildPropertiesReadSetsAndForests()
        {
            // Elements are applied in document order, so Engine and Sensor get their Type and
            // Parent before the read set and forests that walk Parent are built. Vehicle appears
            // only as a parent value, yet it becomes a node that can be found.
            Import(@"<sequence>
  <SimpleProperty ID='Engine' Property='Type'>ECU</SimpleProperty>
  <SimpleProperty ID='Sensor' Property='Type'>IO</SimpleProperty>
  <ParentProperty ID='Engine' Property='Parent'>Vehicle</ParentProperty>
  <ParentProperty ID='Sensor' Property='Parent'>Engine</ParentProperty>
  <ReadSet Name='Parts' RootID='Vehicle' ParentProperty='Parent'/>
  <Forest Name='Tree' ParentProperty='Parent'><ID>Vehicle</ID></Forest>
  <PropertyLevelledForest Name='ByType'><PropertyName>Type</PropertyName><ReadSetName Name='Parts'/></PropertyLevelledForest>
</sequence>");
            var engine = model.FindByID("Engine");
            Assert.Equal("ECU", model.SimpleProperties.GetterFunction.Apply("Type").StringGetterFunction.Apply(engine));
            Assert.Equal("Vehicle", model.ID(model.ParentProperties.GetterFunction.Apply("Parent").GetterFunction.Apply(engine)));
            // The read set starts at RootID and follows Parent links downward, listing Vehicle,
            // Engine and Sensor in that order.
            Assert.Equal(new[] { "Vehicle", "Engine", "Sensor" }, model.ReadSets.GetterFunction.Apply("Parts").Select(model.ID));
            var tree = model.Forests.GetterFunction.Apply("Tree");
            Assert.Equal("Vehicle(Engine(Sensor))", Tree(tree, tree.TopNodes));
            var byType = model.LevelledForests.GetterFunction.Apply("ByType");
            // The top nodes of the levelled forest are one group per Type value. Vehicle has no
            // Type, so its group has an empty ID and renders as (Vehicle).
            Assert.Equal("(Vehicle) ECU(Engine) IO(Sensor)", Tree(byType, byType.TopNodes));
        }

        [Fact]
        public void ImportedReadSetIsReportedAsChange()
        {
            Import(@"<sequence>
  <ParentProperty ID='Pin' Property='P'>Block</ParentProperty>
  <ReadSet Name='Parts' RootID='Block' ParentProperty='P'/>
</sequence>");
            Assert.Contains(changes, c => c.ReadSetsChanges.Any(p => p.First == "Parts"));
        }

        [Fact]
        public void ImportedSignalChainIsReportedAsChange()
        {
            Import("<SignalChain Name='Chain'/>");
            Assert.Contains(changes, c => c.SignalChainsChanges.Any(p => p.First == "Chain"));
        }

        [Fact]
        public void LevelledForestFromForestsStacksTheNamedForests()
        {
            // The ForestName Missing names no forest and is skipped, so only F1 and F2 become
            // levels. That gives LevelCount 2 and the chain A(B(C)) across them.
            Import(@"<sequence>
  <ParentProperty ID='B' Property='P'>A</ParentProperty>
  <ParentProperty ID='C' Property='Q'>B</ParentProperty>
  <Forest Name='F1' ParentProperty='P'><ID>A</ID></Forest>
  <Forest Name='F2' ParentProperty='Q'/>
  <LevelledForestFromForests Name='L'><ForestName>F1</ForestName><ForestName>Missing</ForestName><ForestName>F2</ForestName></LevelledForestFromForests>
</sequence>");
            var levelled = model.LevelledForests.GetterFunction.Apply("L");
            Assert.Equal(2, levelled.LevelCount);
            Assert.Equal("A(B(C))", Tree(levelled, levelled.TopNodes));
        }

        [Fact]
        public void SignalChainsAreStoredDelayedWithTheModelsDelays()
        {
            var delayed = new List<object>();
            // The delay functor records each object it is asked about and adds no delay, so the
            // test can check which nodes were passed through it.
            model.DataDelayFunctor = o => { delayed.Add(o); return TimeSpan.Zero; };
            Import(@"<sequence>
  <ParentProperty ID='Pin' Property='P'>Block</ParentProperty>
  <Forest Name='Left' ParentProperty='P'><ID>Block</ID></Forest>
  <SignalChain Name='Chain' LeftPins='Left'><Column>Left</Column></SignalChain>
</sequence>");
            var chain = model.SignalChains.GetterFunction.Apply("Chain");
            // Imported signal chains come back as DelayedSignalChain, and Block appears in the
            // list the functor filled.
            Assert.IsType<DelayedSignalChain<object>>(chain);
            var left = chain.LeftPinForest;
            var block = model.FindByID("Block");
            Assert.Equal("Pin", model.ID(left.Children(block).Single()));
            Assert.Contains(block, delayed);
            Assert.Single(chain.Columns);
        }

        [Fact]
        public void ChangesAreReportedOnceAtTheEndOfTheOutermostTransaction()
        {
            using (new TransactionScope(model))
            {
                model.Create("A");
                using (new TransactionScope(model))
                {
                    model.Create("B");
                }
                // Nothing is raised while any scope is open, even after the inner scope has ended.
                Assert.Empty(changes);
            }
            // Disposing the outermost scope raises a single Changed event that carries both new
            // objects.
            Assert.Single(changes);
            Assert.Equal(2, changes[0].NewCoreObjects.Count);
        }

        [Fact]
        public void SuppressedChangesAreNotReported()
        {
            // With suppressNotifications inside the transaction, one Changed event is still
            // raised, but it holds no new objects and no property changes.
            Import("<transaction><SimpleProperty ID='A' Property='X'>1</SimpleProperty><suppressNotifications/></transaction>");
            Assert.Single(changes);
            Assert.Empty(changes[0].NewCoreObjects);
            Assert.Empty(changes[0].SimplePropertiesChanges);
        }

        [Fact]
        public void ImportRunsRegisteredParseFunctorsAndSleeps()
        {
            var seen = new List<string>();
            model.DOMParser.AddParseFunctor("Note", (env, node) => { seen.Add(node.InnerText); return null; });
            var started = DateTime.UtcNow;
            // sleep waits 5 ms, Note runs the registered functor with the element, and Unknown is
            // passed over without an exception. The check allows 4 ms to leave room for clock
            // resolution.
            Import("<sequence><sleep Milliseconds='5'/><Note>hello</Note><Unknown/></sequence>");
            Assert.True(DateTime.UtcNow - started >= TimeSpan.FromMilliseconds(4));
            Assert.Equal(new[] { "hello" }, seen);
        }

        [Fact]
        public void ImportReadsAFileAndTheFilesItImports()
        {
            var dir = Path.Combine(Path.GetTempPath(), "p027_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            // Import paths resolve against the importing file's folder: main.xml names sub/b.xml,
            // and b.xml names c.xml, which is then found in sub.
            File.WriteAllText(Path.Combine(dir, "main.xml"), "<sequence><SimpleProperty ID='A' Property='X'>1</SimpleProperty><import File='sub/b.xml'/></sequence>");
            File.WriteAllText(Path.Combine(dir, "sub", "b.xml"), "<sequence><SimpleProperty ID='B' Property='X'>2</SimpleProperty><import File='c.xml'/></sequence>");
            File.WriteAllText(Path.Combine(dir, "sub", "c.xml"), "<SimpleProperty ID='C' Property='X'>3</SimpleProperty>");
            try
            {
                model.ImportXML(Path.Combine(dir, "main.xml"));
                Assert.True(model.FindByID("A", out _));
                Assert.True(model.FindByID("B", out _));
                Assert.True(model.FindByID("C", out _));
            }
            finally
            {
                // Deleting recursively in finally removes the temporary folder even when an
                // assertion fails.
                Directory.Delete(dir, true);
            }
        }
    }
}
