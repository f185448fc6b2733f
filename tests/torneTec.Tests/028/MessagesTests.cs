/*
 * Checks that messages handed to a message handler keep their module, code, severity and
 * parameters, and how their text is built and shown. HandOn swaps Console.Out for a StringWriter
 * around SubmitMessage, so a test gets both the submitted message and whatever the handler
 * printed. The collection attribute puts these tests in one xUnit collection, so they never run in
 * parallel while the console is redirected.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageClient;
using torneTec.Common.Messages;
using Xunit;

namespace torneTec.Tests.P028
{
    [Collection("MessageHandler console")]
    public class MessagesTests
    {
        private static string HandOn(BaseMessage message, out IMessage submitted)
        {
            var console = new StringWriter();
            // The previous writer is restored in finally so that a throwing submit cannot leave
            // the console redirected for later tests.
            TextWriter previous = Console.Out;
            Console.SetOut(console);
            try
            {
                submitted = MessageHandlerFactory.CreateMessageHandler(0, 0, "Common").SubmitMessage(message);
            }
            finally
            {
                Console.SetOut(previous);
            }
            return console.ToString();
        }

        [Fact]
        public void J1_ProductLogHeaderIsHandedOnWithModuleCodeSeverityAndParametersInOrder()
        {
            var message = new ProductLogHeader("Demo", "6.1", "2026-12-13");

            string console = HandOn(message, out IMessage submitted);

            Assert.Equal(12, message.MessageCode);
            Assert.Equal(Severity.Information, message.Severity);
            Assert.Equal(new object[] { "Demo", "6.1", "2026-12-13" }, message.Parameters.Select(p => p.Value));
            Assert.Equal("Common", submitted.Data.ModuleName);
            Assert.Equal(12, submitted.Data.MessageCode.Code);
            Assert.Equal(0, submitted.Data.MessageCode.UniqueMessageId.MainModuleNumber);
            Assert.Equal(Severity.Information, submitted.Data.Severity);
            // The console line holds the severity, the module with its main and sub numbers, and
            // the code, followed by the parameters joined by commas in the order given.
            Assert.Contains("Information Common(0.0) #12", console);
            Assert.Contains("Demo, 6.1, 2026-12-13", console);
        }

        [Fact]
        public void EveryMessageIsOfModuleCommonWithItsOwnCode()
        {
            // Every type assignable to BaseMessage, BaseMessage itself included, is built through
            // its single constructor. Value-type parameters get their default value, and the
            // others get the parameter's name as a string.
            var messages = typeof(ProductLogHeader).Assembly.GetTypes()
                .Where(t => typeof(BaseMessage).IsAssignableFrom(t))
                .Select(t => t.GetConstructors().Single())
                .Select(c => (BaseMessage)c.Invoke(c.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : p.Name).ToArray()))
                .ToList();

            Assert.True(messages.Count > 200);
            Assert.All(messages, m => Assert.Equal("Common/0/0", m.ModuleName + "/" + m.MainModuleNumber + "/" + m.SubModuleNumber));
            // Comparing the count of distinct codes with the count of messages proves that no two
            // messages share a code.
            Assert.Equal(messages.Count, messages.Select(m => m.MessageCode).Distinct().Count());
            Assert.Contains(messages, m => m.MessageCode == 1);
            Assert.Contains(messages, m => m.MessageCode == 30001);
        }

        [Fact]
        public void TextFillsPlaceholdersInTheOrderParametersWereAdded()
        {
            string folder = Path.Combine(Path.GetTempPath(), "p028-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The resource file maps code 1034 to a text whose {0} and {1} take the constructor's
            // two arguments in order.
            File.WriteAllText(Path.Combine(folder, "Common.txt"), "1034=Cannot save '{0}': '{1}' has that name.\n");
            new MessageHandlerAdvanced().AddResourcePath(folder);

            HandOn(new IDS_ERR_CANSAVEUNIQUENAMEONLY("a.txt", "b.txt"), out IMessage submitted);

            Assert.Equal("Cannot save 'a.txt': 'b.txt' has that name.", submitted.GetMessageText(CultureInfo.InvariantCulture));
            Assert.Equal(Severity.Warning, submitted.Data.Severity);
        }

        [Fact]
        public void MessageWithoutTextShowsModuleCodeAndParameters()
        {
            HandOn(new IDS_CPU_OVERTEMP(81, "board 2"), out IMessage submitted);

            // With no text for its code, the message renders as the module, two colons, the code,
            // a colon and its parameters joined by commas.
            Assert.Equal("Common::11059: 81, board 2", submitted.GetMessageText(CultureInfo.InvariantCulture));
        }

        [Fact]
        public void DisplayWithNobodyToAnswerGivesTheDialogsDefaultButton()
        {
            IMessageHandler handler = MessageHandlerFactory.CreateMessageHandler(0, 0, "Common");
            HandOn(new IDS_ERR_CANSAVEUNIQUENAMEONLY("a", "b"), out IMessage dialog);
            HandOn(new UserSelectOk(), out IMessage logOnly);
            HandOn(new IDS_ERR_CANSAVEUNIQUENAMEONLY("a", "b"), out IMessage changed);
            changed.DefaultButton = DialogResultCode.Cancel;

            // No one is there to answer, so each call returns the message's DefaultButton. That is
            // OK for the dialog, None for a message that is only logged, and Cancel once it has
            // been changed.
            Assert.Equal(DialogResultCode.OK, handler.DisplayMessages(dialog, null, "Save"));
            Assert.Equal(DialogResultCode.None, handler.DisplayMessages(logOnly, null, null));
            Assert.Equal(DialogResultCode.Cancel, handler.DisplayMessages(changed, null, null));
        }

        [Fact]
        public void ChildTakesOpenModuleNumbersFromItsParent()
        {
            HandOn(new ProductLogHeader("p", "i", "t"), out IMessage parent);
            // The -1 module numbers are left open. After submitting with a parent, the module name
            // and sub module number come from the parent rather than from the handler's 7, 8 and
            // Other.
            var child = new BaseMessage(Severity.Error) { MessageCode = 5, MainModuleNumber = -1, SubModuleNumber = -1 };

            IMessage submitted = MessageHandlerFactory.CreateMessageHandler(7, 8, "Other").SubmitMessage(child, parent);

            Assert.Same(parent, submitted.Parent);
            Assert.Contains(submitted, parent.Children);
            Assert.Equal("Common", submitted.Data.ModuleName);
            Assert.Equal(0, submitted.Data.MessageCode.UniqueMessageId.SubModuleNumber);
        }
    
        [Fact]
        public void WithAHostConnectedMessagesGoToItsLogInsteadOfTheConsole()
        {
            string log = Path.Combine(Path.GetTempPath(), "p028-" + Guid.NewGuid().ToString("N") + ".log");
            var host = new MessageHandlerAdvanced();
            string console;
            try
            {
                // Once a host is initialised with a log path and logging is on, a submitted
                // message is written to the log and nothing reaches the console.
                host.InitializeInProc(0, 0, "Demo", log, new string[0]);
                host.ProductInfo.Logging = true;
                console = HandOn(new IDS_CPU_OVERTEMP(90, "board 1"), out IMessage submitted);
            }
            finally
            {
                host.DestroyMessageHandler();
            }

            Assert.Equal(string.Empty, console);
            Assert.Contains("Error       Common(0.0) #11059  Common::11059: 90, board 1", File.ReadAllText(log));
            // After DestroyMessageHandler, messages are printed to the console again.
            Assert.Contains("#11059", HandOn(new IDS_CPU_OVERTEMP(91, "board 1"), out IMessage _));
        }
    }
}
