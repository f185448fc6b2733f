/*
 * Checks the sort that orders types by the component types they use. It covers a chain of
 * dependencies, a cycle, and a component that names a type outside the list.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper.TopologicalDependencySorter;
using Xunit;

namespace torneTec.Tests.P046
{
    public class TopologicalDependencySorterTests
    {
        /// <summary>
        /// Each spec is a name, optionally followed by a colon and a comma-separated list of
        /// components. For example, S:T,uint8 is type S using T and uint8, and a plain uint8 uses
        /// nothing.
        /// </summary>
        private static List<ITopologicallySortable> types(params string[] specs)
        {
            var list = new List<ITopologicallySortable>();
            foreach (string spec in specs)
            {
                string[] parts = spec.Split(':');
                var type = new TopologicallySortable(parts[0]);
                if (parts.Length > 1)
                {
                    foreach (string component in parts[1].Split(','))
                    {
                        type.AddComponent(component);
                    }
                }
                list.Add(type);
            }
            return list;
        }

        [Fact]
        public void Sort_PutsTypesBeforeTheTypesTheyUse_OnceReversedAsTheHeaderWriterDoes()
        {
            var list = types("S:T,uint8", "T:uint8", "uint8");

            Assert.True(TopologicalDependencySorter.Sort(ref list));
            // Sort returns S, T, uint8 here, with each type placed before the types it uses.
            // Reversing that order yields uint8, T, S.
            list.Reverse();

            Assert.Equal(new[] { "uint8", "T", "S" }, list.ConvertAll(t => t.Name));
        }

        [Fact]
        public void Sort_RefusesCyclicTypesAndLeavesTheListAsItWas()
        {
            var list = types("A:B", "B:A");

            Assert.False(TopologicalDependencySorter.Sort(ref list));
            // On a cycle Sort returns false, and the list keeps its input order A, B.
            Assert.Equal(new[] { "A", "B" }, list.ConvertAll(t => t.Name));
        }

        [Fact]
        public void Sort_IgnoresComponentsThatAreNotInTheList()
        {
            // int32 is named as a component but is not in the list, so it adds no dependency and
            // both types remain after the sort.
            var list = types("S:int32", "uint8");

            Assert.True(TopologicalDependencySorter.Sort(ref list));
            Assert.Equal(2, list.Count);
        }
    }
}
