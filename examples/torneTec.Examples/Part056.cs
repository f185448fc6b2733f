using System;
using System.IO;
using System.Windows.Forms;
using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the simulator front end's part for 056: starts the message browser panel through the
    /// ComponentContainer, initializes it with a log directory, submits a root message, a context
    /// with two messages (one linking the file given on the command line) and shows a warning;
    /// then puts the browser control into a window, and prints the log file.
    /// usage (under xvfb-run): 056 &lt;log directory&gt; &lt;message texts folder&gt; &lt;linked file&gt;
    /// </summary>
    public static class Part056
    {
        private static OffSimRawMessage Message(int code, Severity severity, DialogFormat format, params object[] parameters)
        {
            var message = new OffSimRawMessage(severity) { ModuleName = "Simulator", MainModuleNumber = 99, SubModuleNumber = 1, MessageCode = code, DialogFormat = format };
            foreach (object parameter in parameters)
            {
                message.AddParameter(parameter);
            }
            return message;
        }

        public static int Run(string[] args)
        {
            IMessageBrowserPanel panel = ComponentContainer.Default.InitiateLifeCycleForComponent<IMessageBrowserPanel>(null, true);
            panel.Initialize(99, 257, "VEOS", args[0]);
            panel.AddMessageResourcePath(Path.GetFullPath(args[1]));
            Console.WriteLine("log file: " + panel.LogFilePath);

            panel.Submit(Message(1, Severity.Information, DialogFormat.None, "demo"), OffSimMessageType.ROOT);
            panel.Submit(Message(2, Severity.Information, DialogFormat.None, "VPU1"), OffSimMessageType.PUSH);
            var linked = Message(3, Severity.Information, DialogFormat.None);
            string link = panel.EncodeParameterLinkInfo("url", Path.GetFullPath(args[2]));
            linked.AddParameter(args[2], link);
            Console.WriteLine("link: " + link);
            panel.Submit(linked, OffSimMessageType.SIMPLE);
            panel.Submit(null, OffSimMessageType.POP);
            Console.WriteLine("dialog result: " + panel.SubmitDisplay(Message(4, Severity.Warning, DialogFormat.MessageBox, "VPU1", 3)));

            using (var form = new Form { Text = "Messages" })
            {
                Control browser = panel.CreateMessageBrowserControl();
                form.Controls.Add(browser);
                form.Show();
                Application.DoEvents();
                Console.WriteLine("browser control: " + browser.GetType().Name + ", " + browser.Controls.Count + " child controls");
            }

            panel.Terminate();
            ComponentContainer.Default.ShutDownComponent<IMessageBrowserPanel>();
            Console.Write(File.ReadAllText(Directory.GetFiles(args[0], "VEOS*.log")[0]));
            return 0;
        }
    }
}
