/*
 * Checks that paging back through product sets also stops at a set with no search hits: from the
 * start, GetPrevious gives the last set and then the first.
 */
using torneTec.SetupGen.MasterSetup.Core.Entities;
using Xunit;

namespace torneTec.Tests.P038
{
    public class DsProductSetCollectionTests
    {
        [Fact]
        public void PagingBackLeavesASetWithoutHits()
        {
            var hits = new DsProductSet { UiSearchCount = 2 };
            var none = new DsProductSet { UiSearchCount = 0 };
            var sets = new DsProductSetCollection(new[] { hits, none });

            Assert.Same(none, sets.GetPrevious());
            Assert.Same(hits, sets.GetPrevious());
        }
    }
}
