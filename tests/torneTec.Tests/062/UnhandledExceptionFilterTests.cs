/*
 * Checks that GetFullExceptionContent reports an inner exception as well, even one created without
 * being thrown and so without a stack trace, by searching the report for both messages.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosCore.Core;
using Xunit;

namespace torneTec.Tests.P062
{
    public class UnhandledExceptionFilterTests
    {
        [Fact]
        public void AnInnerExceptionThatWasNeverThrownIsReportedToo()
        {
            Exception caught;
            try
            {
                throw new InvalidOperationException("outer", new ArgumentException("inner"));
            }
            catch (Exception exception)
            {
                caught = exception;
            }

            string report = UnhandledExceptionFilter.GetFullExceptionContent(caught);

            Assert.Contains("Message: outer", report);
            Assert.Contains("Message: inner", report);
        }
    }
}
