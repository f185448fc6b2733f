/*
 * Checks that two struct elements with no data type set count as compatible with each other.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class DataTypeStructElementTests
    {
        [Fact]
        public void ElementsWithoutDataTypeAreCompatible()
        {
            var element = new DataTypeStructElement();

            Assert.True(element.IsCompatibleDataTypeStructElement(new DataTypeStructElement()));
        }
    }
}
