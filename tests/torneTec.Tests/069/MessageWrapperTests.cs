/*
 * Checks that `MessageWrapper` nests submitted messages under the innermost open context and
 * creates a lazy context's message only when something is submitted under it. It also checks what
 * `Submit` returns with and without a dialog. All wrapper calls run inside `Quiet`, so their
 * console output is thrown away.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.ComAdapter;
using Xunit;
using Wrapper = torneTec.Common.MessageHandler.MessageWrapper;

namespace torneTec.Tests.P069
{
    /// <summary>
    /// The console is swapped while a test runs, so tests in this collection never run in parallel.
    /// </summary>
    [Collection("MessageHandler console")]
    public class MessageWrapperTests
    {
        /// <summary>
        /// The 5, 1 and "Demo" match the wrapper's own constructor arguments, so these messages
        /// belong to the same source.
        /// </summary>
        private static BaseMessage Message(int code, DialogFormat format = DialogFormat.None)
        {
            return new BaseMessage(Severity.Information, format, 5, 1, code, "Demo");
        }

        /// <summary>
        /// Sends `Console.Out` to a throwaway writer while `action` runs and puts the previous
        /// writer back in `finally`, even when `action` throws.
        /// </summary>
        private static T Quiet<T>(Func<T> action)
        {
            TextWriter previous = Console.Out;
            Console.SetOut(new StringWriter());
            try
            {
                return action();
            }
            finally
            {
                Console.SetOut(previous);
            }
        }

        [Fact]
        public void MessagesGoUnderTheOpenContextAndALazyContextAppearsOnlyWhenUsed()
        {
            var wrapper = new Wrapper.MessageWrapper(5, 1, "Demo");
            Quiet(() =>
            {
                using (Wrapper.IContext unused = wrapper.CreateLazyContext(Message(1)))
                {
                    // A lazy context that nothing is submitted under never creates its message.
                    Assert.Null(unused.ContextMessage);
                }
                using (Wrapper.IContext outer = wrapper.CreateContext(Message(2)))
                using (Wrapper.IContext lazy = wrapper.CreateLazyContext(Message(3)))
                {
                    var items = new ComParameterList();
                    items.AddParameter("x");
                    // The submission makes the lazy context create its message under `outer`. The
                    // child carries code 4, severity `Warning` and the one parameter.
                    wrapper.SubmitAndForget(4, 2, 0, items, 5, 1, "Demo");

                    IMessage child = lazy.ContextMessage.Children.Single();
                    Assert.Same(outer.ContextMessage, lazy.ContextMessage.Parent);
                    Assert.Equal(4, child.Data.MessageCode.Code);
                    Assert.Equal(Severity.Warning, child.Data.Severity);
                    Assert.Equal("x", child.Data.Parameters.Single().Value);
                }
                // `Quiet` needs a result, so the block returns a dummy 0.
                return 0;
            });
        }

        [Fact]
        public void SubmitAnswersWithTheDialogsButtonOrNoneWithoutDialog()
        {
            var wrapper = new Wrapper.MessageWrapper(5, 1, "Demo");

            // A Yes/No dialog answers `Yes`. A message with no dialog answers `None`.
            Assert.Equal(DialogResultCode.Yes, (DialogResultCode)Quiet(() => wrapper.Submit(Message(5, DialogFormat.YesNo))));
            Assert.Equal(DialogResultCode.None, (DialogResultCode)Quiet(() => wrapper.Submit(Message(6))));
        }
    }
}
