/*
 * Checks that a deep copy of a LIN schedule table keeps its Priority; the table is built without a
 * channel.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.Topology;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class LinScheduleTableValueTests
    {
        [Fact]
        public void DeepCopyKeepsThePriority()
        {
            var table = new LinScheduleTableValue("Table", (LinPhysicalChannelValue)null);
            table.Priority = 3;

            var copy = (LinScheduleTableValue)table.DeepCopy();

            Assert.Equal(3, copy.Priority);
        }
    }
}
