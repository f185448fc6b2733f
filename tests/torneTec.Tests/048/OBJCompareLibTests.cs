/*
 * Checks OBJCompareLib.CompareObjects on arrays: arrays of different lengths are unequal, and
 * two-dimensional arrays with the same contents are equal. The class has no Collection attribute,
 * so xUnit may run it in parallel with other test classes.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Xunit;

namespace torneTec.Tests.P048
{
    public class OBJCompareLibTests
    {
        [Fact]
        public void ValueArraysOfDifferentLengthsAreNotEqual()
        {
            Assert.False(OBJCompareLib.CompareObjects(new[] { 1, 2 }, new[] { 1, 2, 3 }));
        }

        [Fact]
        public void EqualTwoDimensionalArraysAreEqual()
        {
            Assert.True(OBJCompareLib.CompareObjects(new[,] { { 1, 2 }, { 3, 4 } }, new[,] { { 1, 2 }, { 3, 4 } }));
        }
    }
}
