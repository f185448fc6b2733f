/*
 * Checks the pool's smaller contracts directly: drive checks on project paths, the wrapping of ORM
 * exceptions with their console trace, and StatusStruct equality. Console swaps the process-wide
 * Console.Out for a StringWriter around one action, restores it in finally, and returns what was
 * written. Output from any test running at the same time would land in the capture, hence the
 * shared collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Components.Pool.Exceptions;
using Xunit;

namespace torneTec.Tests.P045
{
    [Collection("MessageHandler console")]
    public class PoolContractTests
    {
        private static string Console(Action action)
        {
            TextWriter previous = System.Console.Out;
            var output = new StringWriter();
            System.Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                System.Console.SetOut(previous);
            }
            return output.ToString();
        }

        [Fact]
        public void ValidDriveCheckCreatesTheProjectFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "p045_" + Guid.NewGuid().ToString("N") + ".sdp");
            try
            {
                // A valid absolute path passes and, as a side effect, the empty project file is
                // created.
                Assert.Equal(DriveCheckFailedReasonEnum.OK, FileChecks.CheckForValidDrive(path));
                Assert.True(File.Exists(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RelativePathIsRejected()
        {
            // A relative path is rejected and nothing is created.
            Assert.Equal(DriveCheckFailedReasonEnum.AbsolutePathNameRequired, FileChecks.CheckForValidDrive("p.sdp"));
            Assert.False(File.Exists("p.sdp"));
        }

        [Fact]
        public void RecoverMarkerSkipsEveryCheck()
        {
            // The recover marker, spaces included, passes without creating any file.
            Assert.Equal(DriveCheckFailedReasonEnum.OK, FileChecks.CheckForValidDrive(" recoverProject "));
            Assert.False(File.Exists(" recoverProject "));
        }

        [Fact]
        public void ExistingContentIsKept()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "data");
                // A file that already exists passes and keeps its content.
                Assert.Equal(DriveCheckFailedReasonEnum.OK, FileChecks.CheckForValidDrive(path));
                Assert.Equal("data", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void OrmErrorIsWrappedAndTraced()
        {
            var error = new InvalidOperationException("db gone");
            PoolUnhandledException wrapped = null;

            // The wrapper's message is the whole ToString of the error. The trace line carries
            // this tag together with the original message.
            string output = Console(() => wrapped = WilsonExceptionHandler.handleExceptionWithOk(error));

            Assert.Equal(error.ToString(), wrapped.Message);
            Assert.Contains("PersistenceManager.Pool(92.100) #1002", output);
            Assert.Contains("db gone", output);
        }

        [Fact]
        public void TraceVariantWrapsItsOwnFailure()
        {
            PoolUnhandledException wrapped = null;
            // The trace variant catches its own NullReferenceException on null input and wraps it.
            Console(() => wrapped = WilsonExceptionHandler.handleExceptionTrace(null));
            Assert.Contains("NullReferenceException", wrapped.Message);
        }

        [Fact]
        public void OkVariantLetsItsFailureThrough()
        {
            // The Ok variant lets the same failure propagate unwrapped.
            Assert.Throws<NullReferenceException>(() => WilsonExceptionHandler.handleExceptionWithOk(null));
        }

        [Fact]
        public void StatusStructsOfOneElementAreEqual()
        {
            var element = new object();
            var isNew = new StatusStruct(null, element, StatusStruct.StatusEnum.isNew, null);
            var removed = new StatusStruct(element, element, StatusStruct.StatusEnum.isRemoved, new Dictionary<string, object>());

            // Equality and hash follow only the second argument. Here both structs hold the same
            // element, so status and the other arguments are ignored.
            Assert.True(isNew == removed);
            Assert.Equal(isNew.GetHashCode(), removed.GetHashCode());
            Assert.True(isNew != new StatusStruct(null, new object(), StatusStruct.StatusEnum.isNew, null));
            // A default struct, with no element, hashes to 0.
            Assert.Equal(0, default(StatusStruct).GetHashCode());
        }
    }
}
