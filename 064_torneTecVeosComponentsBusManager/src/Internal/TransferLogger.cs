/*
 * Writes one comma-separated transfer log per VPU. GetLogger creates and caches a logger per VPU
 * Id in a static list, but only after StartUp has set a folder and while IsEnabled is true. Each
 * WriteMessage appends a line and updates the message and byte counters. Shutdown finishes every
 * file, replacing its blank first line with those totals, and then empties the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosCore.Preferences;
using System.IO;
using torneTec.Veos.Common.Libraries.VeosCore;
using System.Globalization;
using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Components.BusManager.Internal.BusImplementation.Base;
using torneTec.Veos.Components.BusManager.Messages;

namespace torneTec.Veos.Components.BusManager.Internal
{
    internal class TransferLogger
    {
        /// <summary>
        /// Static and keyed by VPU Id, so two VPU objects with the same Id share one file until
        /// Shutdown clears the list.
        /// </summary>
        private static readonly IList<TransferLogger> Loggers = new List<TransferLogger>();

        private static string logFileFolder;

        private readonly IVpu vpu;

        private StreamWriter logFile;

        private ulong msgCounter;

        private ulong charCounter;

        private TransferLogger(IVpu vpu)
        {
            this.vpu = vpu;
        }

        public static bool IsEnabled { get; set; }

        public string FilePath { get; private set; }

        public static TransferLogger GetLogger(IVpu vpu)
        {
            // Returns null when logging is off, no folder is set or vpu is null, so callers must
            // check the result.
            if (vpu == null || !IsEnabled || string.IsNullOrWhiteSpace(logFileFolder))
            {
                return null;
            }

            TransferLogger logger = Loggers.FirstOrDefault(log => log.vpu.Id.Equals(vpu.Id));

            if (logger == null)
            {
                logger = new TransferLogger(vpu);
                logger.PrepareFile();

                Loggers.Add(logger);
            }

            return logger;
        }

        public static void StartUp(string transferLogFolder)
        {
            logFileFolder = transferLogFolder;

            // The folder path is stored even when logging is disabled, but the directory is
            // created only when it is enabled.
            if (IsEnabled && !Directory.Exists(logFileFolder))
            {
                Directory.CreateDirectory(logFileFolder);
            }
        }
 
        public static void Shutdown()
        {
            foreach (TransferLogger logger in Loggers)
            {
                logger.FinishFile();
            }

            Loggers.Clear();
        }

        public void WriteMessage(BusMessage busMessage, IBusController controller)
        {
            // If the file failed to open, logFile is null, so messages for this VPU are dropped.
            if (logFile == null) return;

            // Example: times 1.5 and 0.25 print as 0001.5000 and 0000.2500. Dir is 1 when this
            // controller is the sender and 0 otherwise. A payload {0x01, 0xA2} gives DataLen 2 and
            // Data 01-A2.
            var line = string.Format(CultureInfo.InvariantCulture, "{0:0000.0000},{1:0000.0000},{2},{3},{4},{5},{6},{7},{8}",
                busMessage.RegisteredAtTime,
                busMessage.ProcessingTime,
                controller.ControllerId,
                busMessage.Description.FrameIdentifier,
                busMessage.SenderController.Id.Equals(controller.Id) ? 1 : 0,
                busMessage.Payload.Length,
                BitConverter.ToString(busMessage.Payload),
                busMessage.ProtocolType,
                // Veos 2016-a always save in database.
                1);

            logFile.WriteLine(line);

            msgCounter++;
            // Counts payload bytes, which the header later reports as NumChars.
            charCounter += (ulong) busMessage.Payload.Length;
        }

        private void PrepareFile()
        {
            var fileName = vpu.Name + "_Transfer.log";

            FilePath = Path.Combine(logFileFolder, fileName);
            
            try
            {
                // Append is false, so an existing file with the same name is overwritten.
                logFile = new StreamWriter(FilePath, false);
            }
            catch (Exception)
            {
                // On failure a warning with the file name and folder is sent, and this logger
                // keeps a null logFile.
                OffSimMessageForwarder.Submit(new BusMessageLogWarningMessage(fileName, new OffSimMessageParameter("url", logFileFolder)), OffSimMessageType.Information);
                return;
            }

            if (logFile != null)
            {
                // This empty first line is a placeholder that FinishFile replaces with the totals.
                logFile.WriteLine();
                logFile.WriteLine("Time,DeltaTime,ControllerID,MsgID,Dir,DataLen,Data,Type,DatabaseID");
                logFile.AutoFlush = true;
            }
        }

        private void FinishFile()
        {
            if (logFile == null)
            {
                return;
            }

            logFile.Flush();
            logFile.Close();

            // Update the file header
            var lines = File.ReadAllLines(FilePath);
            // Example: 3 messages of 8 bytes each give
            // NumMessages,0x0000000000000003,NumChars,0x0000000000000018, followed by the current
            // time and date.
            lines[0] = string.Format(CultureInfo.InvariantCulture, "NumMessages,0x{0:X16},NumChars,0x{1:X16},Time,{2:HH:mm:ss},Date,{2:dd-MMMM-yy}",
                msgCounter, charCounter, DateTime.Now);
            File.WriteAllLines(FilePath, lines);

            OffSimMessageForwarder.Submit(new BusMessageLogFileGenerated( new OffSimMessageParameter(vpu.Id, vpu.Name),
                                                                           new OffSimMessageParameter("url",FilePath)), OffSimMessageType.Information);

            // Clearing logFile makes any later FinishFile or WriteMessage call on this logger
            // return at once.
            logFile = null;
        }
    }
}
