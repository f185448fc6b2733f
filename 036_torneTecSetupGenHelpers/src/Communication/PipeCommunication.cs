/*
 * Connects this process to a parent over two anonymous pipes whose handles are passed in as
 * strings, completes a SYNC handshake, and then forwards progress messages of the form
 * "percent#name#text" to the parent. The single shared instance holds the reader, the writer and
 * the connected flag. ConnectToPipes must succeed before SendMessage writes anything; until then
 * every message is dropped without notice.
 */
using System;
using System.IO;
using torneTec.SetupGen.Logging;


namespace torneTec.SetupGen.Helpers.Communication
{
    using torneTec.SetupGen.Helpers.Progress;
    using System.Collections.Generic;
    using System.IO.Pipes;
    using System.Linq;

    public class PipeCommunication
    {
        StreamReader sr;
        StreamWriter sw;
        string pipeWriteHandle;
        string pipeReadHandle;
        private static PipeCommunication instance;

        /// <summary>
        /// Created lazily on first access; the constructor is private, so this is the only way to
        /// get an instance.
        /// </summary>
        public static PipeCommunication Instance => instance ?? (instance = new PipeCommunication());

        /// <summary>
        /// Set only after the whole handshake completes; while it is false, ConnectToPipes can be
        /// called again and SendMessage does nothing.
        /// </summary>
        bool pipesConnected;
        private AnonymousPipeClientStream PipeRead { get; set; }
        private AnonymousPipeClientStream PipeWrite { get; set; }

        public void ConnectToPipes(string pWrite, string pRead)
        {
            if (pipesConnected)
            {
                return;
            }

            pipeWriteHandle = pWrite;
            pipeReadHandle = pRead;

            try
            {
                PipeRead =
                    new AnonymousPipeClientStream(PipeDirection.In, pipeReadHandle);
                PipeWrite =
                    new AnonymousPipeClientStream(PipeDirection.Out, pipeWriteHandle);

                sr = new StreamReader(PipeRead);
                sw = new StreamWriter(PipeWrite);
                sw.AutoFlush = true;
                var allLines = new List<string>();

                string st;
                do
                {
                    // Skips any lines that come before the first one starting with "SYNC"; end of
                    // stream also ends the loop.
                    st = sr.ReadLine();
                } while (st != null && !st.StartsWith("SYNC"));

                if (st != null && st.StartsWith("SYNC"))
                {
                    Console.WriteLine("SYNC from MS");
                }
                // Reads every remaining line until end of stream, so this returns only once the
                // parent closes its writing end; the collected lines are not used afterwards.
                while ((st = sr.ReadLine()) != null)
                {
                    allLines.Add(st);
                }
                Console.WriteLine("SYNC to MS");

                // AutoFlush is on, so this reply goes into the pipe without an explicit Flush.
                sw.WriteLine("SYNCToMs");
                // Blocks until the parent has read the reply (Windows only: other platforms have no
                // drain wait on anonymous pipes; the flushed reply is in the pipe).
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) PipeWrite.WaitForPipeDrain();
                Console.WriteLine("Synced to MS");
                pipesConnected = true;
            }
            catch (Exception e)
            {
                // Failures are only printed, so the connected flag stays false.
                Console.WriteLine(e);
            }
        }

        private PipeCommunication()
        {
            pipesConnected = false;
        }

        /// <summary>
        /// Sends Message over pipe
        /// </summary>
        public void SendMessage(string msg, bool noLog = false, bool postProcessing = false)
        {
            // Percentages above the cap are clamped: 1200 becomes 990, or 1000 when postProcessing
            // is set.
            var maxProgress = 990;

            if (postProcessing)
            {
                maxProgress = 1000;
            }

            if (pipesConnected)
            {
                try
                {

                    // Empty entries are dropped, so "50##Done" splits to ["50","Done"]. "Done"
                    // then serves as both the setup name and the text, which gives "50#Done#Done".
                    // A first entry that is not an integer throws in int.Parse; the catch below
                    // handles it and nothing is sent.
                    string[] s = msg.Split(new[] { "#" }, StringSplitOptions.RemoveEmptyEntries);

                    if (s.Length > 0)
                    {
                        var percent = int.Parse(s[0]);

                        //Do not send 100% progress as some packages may install etc.
                        if (percent > maxProgress)
                        {
                            percent = maxProgress;
                        }

                        Progress.CurrentOverAllProgress = percent;

                    }

                    var setupName = string.Empty;

                    if (s.Length > 1)
                    {
                        setupName = s[1];
                    }

                    var newMsg = msg;

                    // A non-blank name held in Progress replaces the one taken from the message.
                    if (!string.IsNullOrWhiteSpace(Progress.ProgressSetupName))
                    {
                        setupName = Progress.ProgressSetupName ?? "";
                    }

                    // The last entry is the text. For example, "1200#Setup#Copying" without
                    // postProcessing is sent as "990#Setup#Copying". A message that splits to
                    // nothing throws here and is caught.
                    newMsg = $"{Progress.CurrentOverAllProgress}#{setupName}#{s.Last()}";


                    sw.WriteLine(newMsg);
                    sw.Flush();
                    // Logging is skipped when noLog is set or the logger has no log file.
                    if (!noLog && Logger.Instance.LogFile != null)
                    {
                        Logger.Instance.LogTraceMessage(newMsg);
                    }

                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }
    }
}
