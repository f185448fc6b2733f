using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using torneTec.SetupGen.PreMastersetup.Core.Implementation;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;
using torneTec.SetupGen.PreMastersetup.SetupGui;

namespace torneTec.Examples
{
    /// <summary>
    /// 022 Setup.exe: runs PreMastersetupGui.Run as Setup.exe's Main does in an interactive session,
    /// with the given switches, and prints the log lines and the exit code. With
    /// --answer=Button1,Button2,... the example plays the user: in each dialog shown it ticks the
    /// enabled check boxes whose text starts with one of these words, then presses the first of these
    /// buttons that the dialog has, or closes the dialog.
    /// </summary>
    public static class Part022
    {
        public static int Run(string[] args)
        {
            var answers = args.Where(a => a.StartsWith("--answer=")).SelectMany(a => a.Substring(9).Split(',')).ToList();
            var setupArgs = args.Where(a => !a.StartsWith("--answer=")).ToArray();

            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US", false);

            var fileLogger = new PlainTextLogger();
            var logStart = File.Exists(fileLogger.LogFile) ? new FileInfo(fileLogger.LogFile).Length : 0;
            IPreMsLogger logger = new PreMsLogger(new List<ILogger> { fileLogger });

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var user = answers.Count > 0 ? PlayUser(answers) : null;

            var exitCode = new PreMastersetupGui(logger, setupArgs).Run();
            user?.Stop();

            using (var log = new FileStream(fileLogger.LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                log.Seek(logStart, SeekOrigin.Begin);
                Console.Write(new StreamReader(log).ReadToEnd());
            }
            Console.WriteLine("Setup exit code: " + exitCode);
            return exitCode;
        }

        private static System.Windows.Forms.Timer PlayUser(List<string> answers)
        {
            var handled = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 1000 };
            timer.Tick += (sender, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && handled.Add(f)).ToList())
                {
                    var controls = All(form).Where(c => c.Visible && !string.IsNullOrWhiteSpace(c.Text)).ToList();
                    Console.WriteLine("[dialog \"" + form.Text + "\"] " + string.Join(" | ", controls.Where(c => !(c is Button)).Select(c => c.Text.Replace("\n", " "))));
                    var button = answers.Select(a => controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "").Equals(a, StringComparison.OrdinalIgnoreCase)))
                                        .FirstOrDefault(b => b != null);
                    foreach (var box in controls.OfType<CheckBox>().Where(b => b.Enabled && answers.Any(a => b.Text.StartsWith(a, StringComparison.OrdinalIgnoreCase))))
                    {
                        Console.WriteLine("[user] ticks " + box.Text);
                        box.Checked = true;
                    }
                    Console.WriteLine("[user] " + (button != null ? "presses " + button.Text : "closes the dialog"));
                    // Pressed after this tick, so that a dialog the button opens is answered by later ticks.
                    form.BeginInvoke(new Action(() =>
                    {
                        if (button != null)
                        {
                            button.PerformClick();
                        }
                        else
                        {
                            form.Close();
                        }
                    }));
                }
            };
            timer.Start();
            return timer;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (var child in All(control))
                {
                    yield return child;
                }
            }
        }
    }
}
