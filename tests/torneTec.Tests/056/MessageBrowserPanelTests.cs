/*
 * Tests the message browser panel component. Each test gets a newly started panel and a unique log
 * directory, and Dispose terminates the panel, shuts the component down and deletes the directory.
 * Initialize must come first: it fixes the log file path and a second call throws. Submitted
 * messages are then written to the log, and tests read them back through LogLines. WinForms
 * objects such as the browser control and context menus are reached by reflection and dynamic
 * calls.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Components.MessageBrowserPanel;
using torneTec.Veos.Common.Components.MessageBrowserPanel.Internal;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using Xunit;

namespace torneTec.Tests.P056
{
    /// <summary>
    /// A minimal IParameterListItem holding a value and its encoded link info. The URL link manager
    /// receives it when it fills a context menu.
    /// </summary>
    public class Parameter : torneTec.Common.MessageHandler.IParameterListItem
    {
        public Parameter(object value, string linkInfo) { Value = value; LinkInfo = linkInfo; }
        public object Value { get; }
        public string LinkInfo { get; }
    }

    // The test project has no reference to System.Windows.Forms, so the WinForms objects are
    // reached by reflection and late binding.
    [Collection("Veos messages")]
    public class MessageBrowserPanelTests : IDisposable
    {
        private readonly string logDirectory = Path.Combine(Path.GetTempPath(), "p056-" + Guid.NewGuid());
        /// <summary>
        /// The field initializer starts the component for each test instance, since xUnit creates
        /// one instance per test.
        /// </summary>
        private readonly IMessageBrowserPanel panel = ComponentContainer.Default.InitiateLifeCycleForComponent<IMessageBrowserPanel>(null, true);

        public void Dispose()
        {
            // The panel is terminated before its component is shut down.
            panel.Terminate();
            ComponentContainer.Default.ShutDownComponent<IMessageBrowserPanel>();
            // Tests that never call Initialize never create the directory, hence the check.
            if (Directory.Exists(logDirectory))
            {
                Directory.Delete(logDirectory, true);
            }
        }

        /// <summary>
        /// The module name "Test" and numbers 99 and 1 make each message appear in the log as
        /// "Test(99.1)", which LogLines filters on.
        /// </summary>
        private static OffSimRawMessage Message(int code, Severity severity, params object[] parameters)
        {
            var message = new OffSimRawMessage(severity) { ModuleName = "Test", MainModuleNumber = 99, SubModuleNumber = 1, MessageCode = code };
            foreach (object parameter in parameters)
            {
                message.AddParameter(parameter);
            }
            return message;
        }

        /// <summary>
        /// Keeps only the lines of messages built by Message, dropping other log content such as
        /// the header that names the panel.
        /// </summary>
        private string[] LogLines() => File.ReadAllLines(panel.LogFilePath).Where(l => l.Contains(" Test(99.1) ")).ToArray();

        [Fact]
        public void InitializeOpensTheModuleLogOnce()
        {
            panel.Initialize(99, 257, "Panel", logDirectory);
            Assert.Equal(Path.Combine(logDirectory, "Panel.log"), panel.LogFilePath);
            Assert.Contains("Panel", File.ReadAllText(panel.LogFilePath));
            // The same arguments fail a second time, so Initialize is a once-per-panel step.
            Assert.Throws<MessageBrowserPanelException>(() => panel.Initialize(99, 257, "Panel", logDirectory));
        }

        [Fact]
        public void SubmittedMessagesNestInTheirContext()
        {
            panel.Initialize(99, 257, "Panel", logDirectory);
            // ROOT, then PUSH opens a context, then SIMPLE sits inside it. POP with a null message
            // closes the context and is not logged, so five submits give four lines.
            panel.Submit(Message(1, Severity.Information, "root"), OffSimMessageType.ROOT);
            panel.Submit(Message(2, Severity.Information, "context"), OffSimMessageType.PUSH);
            panel.Submit(Message(3, Severity.Error, "inner"), OffSimMessageType.SIMPLE);
            panel.Submit(null, OffSimMessageType.POP);
            panel.Submit(Message(4, Severity.Warning, "after"), OffSimMessageType.SIMPLE);

            string[] lines = LogLines();
            Assert.Equal(4, lines.Length);
            // The indentation after the number grows with depth: 6 spaces for the root, 8 for the
            // pushed context and 10 for the inner message. After POP it falls back to 8 for
            // "after".
            Assert.Contains("Information Test(99.1) #1      Test::1: root", lines[0]);
            Assert.Contains("#2        Test::2: context", lines[1]);
            Assert.Contains("Error       Test(99.1) #3          Test::3: inner", lines[2]);
            Assert.Contains("Warning     Test(99.1) #4        Test::4: after", lines[3]);
        }

        [Fact]
        public void SubmitDisplayReturnsTheDefaultButton()
        {
            panel.Initialize(99, 257, "Panel", logDirectory);
            // A plain message with no dialog format answers None, and the log records the answer
            // in brackets.
            Assert.Equal(torneTec.Common.MessageHandler.DialogResultCode.None, panel.SubmitDisplay(Message(5, Severity.Information, "shown")));
            Assert.Contains("Test Message: Test::5: shown [None]", File.ReadAllText(panel.LogFilePath));
            // A simulator message box is a plain box for the handler too: it answers OK, not Yes.
            var box = Message(6, Severity.Warning, "box");
            box.DialogFormat = DialogFormat.MessageBox;
            Assert.Equal(torneTec.Common.MessageHandler.DialogResultCode.OK, panel.SubmitDisplay(box));
        }

        [Fact]
        public void AnUninitializedPanelRefusesWork()
        {
            // Both submitting and encoding link info throw before Initialize.
            Assert.Throws<MessageBrowserPanelException>(() => panel.Submit(Message(1, Severity.Information), OffSimMessageType.SIMPLE));
            Assert.Throws<MessageBrowserPanelException>(() => panel.EncodeParameterLinkInfo("url", "/tmp/a.txt"));
        }

        [Fact]
        public void TheBrowserControlTakesTheRootMessagesSubmittedBeforeIt()
        {
            panel.Initialize(99, 257, "Panel", logDirectory);
            panel.Submit(Message(1, Severity.Information, "early"), OffSimMessageType.ROOT);
            // The control type is looked up by name in the panel's assembly because the test
            // cannot name it at compile time.
            Type controlType = typeof(UrlParameterLinkManager).Assembly.GetType("torneTec.Veos.Common.Components.MessageBrowserPanel.Internal.Controls.MessageBrowserPanelControl");
            // HistoryBuffer is static. It holds root messages submitted while no control exists,
            // and creating a control empties it.
            var history = (System.Collections.ICollection)controlType.GetProperty("HistoryBuffer").GetValue(null);
            Assert.NotEmpty(history);
            object control = typeof(IMessageBrowserPanel).GetMethod("CreateMessageBrowserControl").Invoke(panel, null);
            Assert.IsType(controlType, control);
            Assert.Empty(history);
            ((IDisposable)control).Dispose();
        }

        [Fact]
        public void UrlLinksOfferToOpenFileAndFolder()
        {
            panel.Initialize(99, 257, "Panel", logDirectory);
            // A "url" link is wrapped in url tags, while the "vpu" kind encodes to an empty
            // string.
            Assert.Equal("<url>/tmp/a.txt</url>", panel.EncodeParameterLinkInfo("url", "/tmp/a.txt"));
            Assert.Equal(string.Empty, panel.EncodeParameterLinkInfo("vpu", "VPU1"));

            var manager = new UrlParameterLinkManager();
            // The assembly-qualified name loads WinForms at run time without a project reference.
            Type menuType = Type.GetType("System.Windows.Forms.ContextMenuStrip, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            dynamic menu = Activator.CreateInstance(menuType);
            // The log file is an existing file, so it offers two items; the directory offers only
            // "Open Folder".
            var parameter = new Parameter("log", manager.EncodeParameterLinkInfo(panel.LogFilePath));
            AddItems(manager, parameter, menu);
            Assert.Equal(new[] { "Open File", "Open Containing Folder" }, Texts(menu));

            menu = Activator.CreateInstance(menuType);
            AddItems(manager, new Parameter("dir", manager.EncodeParameterLinkInfo(logDirectory)), menu);
            Assert.Equal(new[] { "Open Folder" }, Texts(menu));
        }

        private static void AddItems(UrlParameterLinkManager manager, Parameter parameter, object menu)
        {
            // The first argument to AddContextMenuItems is null; only the parameter and the menu
            // are needed for these items.
            typeof(UrlParameterLinkManager).GetMethod("AddContextMenuItems").Invoke(manager, new[] { null, parameter, menu });
        }

        private static string[] Texts(dynamic menu)
        {
            var texts = new System.Collections.Generic.List<string>();
            // Items and Text are read through dynamic binding because the menu's types are unknown
            // at compile time.
            foreach (dynamic item in menu.Items)
            {
                texts.Add((string)item.Text);
            }
            return texts.ToArray();
        }
    }
}
