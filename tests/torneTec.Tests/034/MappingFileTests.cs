/*
 * Checks that MappingFile rejects a null or empty logical name, while its default value, as a
 * struct, holds a null Name.
 */
using System;
using torneTec.Common.XilMappingHandlerInterfaces;
using Xunit;

namespace torneTec.Tests.P034
{
    public class MappingFileTests
    {
        [Fact]
        public void MappingFileNeedsALogicalName()
        {
            Assert.Throws<ArgumentNullException>(() => new MappingFile(""));
            Assert.Throws<ArgumentNullException>(() => new MappingFile(null));
            Assert.Null(default(MappingFile).Name);
        }
    }
}
