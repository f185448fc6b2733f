/*
 * Runs the bootstrapper executable as a child process and relays its progress as events. It
 * connects to the child through two anonymous pipes, one per direction, and passes their client
 * handles on the command line. After a sync exchange, every further line the child writes is
 * rescaled by ConvertProgressMessageToSingleSetupReserved into the slice of the overall progress
 * bar reserved for this setup. The constructor takes the current overall progress as the start
 * position and the caller supplies the slice width. RunBootStrapper returns the child's exit code,
 * or -99 when Process.Start yields no process.
 */
using ProgressHelper = torneTec.SetupGen.MasterSetup.Helper.ProgressHelper;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Helper;
using torneTec.SetupGen.Logging;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;

namespace torneTec.SetupGen.MasterSetup.Main.Execute
{
    public class BootStrapper : MsEvents
    {
        /// <summary>
        /// no-param constructor makes no sense in this case
        /// </summary>
        private BootStrapper()
        {
            // Snapshot taken at construction, so an instance should be created right before its
            // run; every forwarded progress value is offset from this number.
            OverAllStartPosition = ProgressHelper.MsProgress.CurrentOverAllProgress;
        }

        public BootStrapper(int reserved) : this()
        {
            // Width of the overall progress range this run may fill; the child's 0..1000 values
            // are scaled into it.
            ReservedProgressAreaCurrentBs = reserved;
            Logger.Instance.LogTraceMessage($@"PercentageReservedProgressArea: {ReservedProgressAreaCurrentBs}");
            Logger.Instance.LogTraceMessage($@"OverAllStartPosition: {OverAllStartPosition}");
        }

        public int OverAllStartPosition { get; private set; }

        public int ReservedProgressAreaCurrentBs { get; private set; }

        /// <summary>
        ///     Gets progress messages from BootStrapper.exe and
        ///     executes the torneTec setup.
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public int RunBootStrapper(DsProduct product)
        {
            var returnCode = -99;
            // Throws before any pipe or process is created.
            if (!File.Exists(product.ProductDvdBsFullName))
                throw new FileNotFoundException(
                    "BootStrapper not found : <" + product.ProductDvdBsFullName + ">");
            //Pipe messages are communicating not correct through explorer.exe
            //it is needed to start BootStrapper direct from this process.
            //other way are user privileges which must not match!
            var psi = new ProcessStartInfo { UseShellExecute = false };
            // With UseShellExecute false, this EnvironmentVariables entry applies only to the
            // child's environment.
            psi.EnvironmentVariables["SEE_MASK_NOZONECHECKS"] = "1";
            psi.FileName = product.ProductDvdBsFullName;
            // Both pipes are inheritable so the child can use the handles passed in its arguments;
            // this process reads from the first pipe and writes to the second.
            using (var clientServerPipeFromBootstrapper =
                new AnonymousPipeServerStream(PipeDirection.In, HandleInheritability.Inheritable))
            using (var clientServerPipeToBootstrapper =
                new AnonymousPipeServerStream(PipeDirection.Out, HandleInheritability.Inheritable))
            {
                var appendVerboseArg = string.Empty;
                if (MsCmdLineStates.VerboseCmd)
                {
                    appendVerboseArg = " --verbose";
                }
                // The arguments end with " --pipe1 <handle> --pipe2 <handle> ", after any "
                // --verbose" flag.
                psi.Arguments = product.ProductDvdBootStrapperArgs + appendVerboseArg + " --pipe1 " +
                                clientServerPipeFromBootstrapper.GetClientHandleAsString() + " --pipe2 " +
                                clientServerPipeToBootstrapper.GetClientHandleAsString() + " ";
                try
                {
                    Logger.Instance.LogTraceMessage($@"Executing FileName: <{psi.FileName}>");
                    Logger.Instance.LogTraceMessage($@"Commandline Arguments: <{psi.Arguments}>");
                    using (var pProcess = Process.Start(psi))
                    {
                        //release an unman resource e.g. handle | file pointer
                        clientServerPipeFromBootstrapper.DisposeLocalCopyOfClientHandle();
                        // Once the child holds its own copies, closing the local client handles
                        // lets reads end with null when the child closes its end.
                        clientServerPipeToBootstrapper.DisposeLocalCopyOfClientHandle();
                        try
                        {
                            // Disposing the writer closes the outgoing pipe after the sync text,
                            // so nothing more is sent to the child; any exception here is
                            // swallowed and reading still goes ahead.
                            using (var sw = new StreamWriter(clientServerPipeToBootstrapper))
                            {
                                sw.AutoFlush = true;
                                // Send a 'sync message' and wait for client to receive it.
                                sw.Write("SYNCToBootStrapper");
                                Logger.Instance.LogTraceMessage("Connect to BootStrapper");
                                // Blocks until the child has read all bytes written to the pipe.
                                clientServerPipeToBootstrapper.WaitForPipeDrain();
                            }
                        }
                        catch (Exception)
                        {
                            /* No logging here, not neccessary*/
                        }

                        if (pProcess != null)
                        {
                            try
                            {
                                using (var sr = new StreamReader(clientServerPipeFromBootstrapper))
                                {
                                    Console.WriteLine();
                                    // Wait for 'sync message' from the server.
                                    string err;
                                    // Skips lines until one starts with "SYNC", stopping early if
                                    // the child has exited; the next loop then drains whatever is
                                    // left.
                                    do
                                    {
                                        err = sr.ReadLine();
                                        if (pProcess.HasExited)
                                            break;
                                    } while (err == null || !err.StartsWith("SYNC"));

                                    // Lines are read until the child closes its end, so lines
                                    // still buffered when the child ends are forwarded too.
                                    while ((err = sr.ReadLine()) != null)
                                    {
                                        if (MsCmdLineStates.VerboseCmd)
                                        {
                                            Logger.Instance.LogTraceMessage("Message from BootStrapper: " + err);
                                        }
                                        // Lines that fail to parse become empty strings and are
                                        // still raised as events.
                                        var msg2Loger = ConvertProgressMessageToSingleSetupReserved(err);
                                        RaiseBootStrapperStepChangedBase(new ValueEventArgs(msg2Loger));
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                /* No logging here, not neccessary*/
                            }
                            //sets Process.HaseExited() flag
                            pProcess.WaitForExit();
                            // Reached even when reading threw, because that exception was
                            // swallowed above.
                            returnCode = pProcess.ExitCode;
                        }
                        else
                        {
                            Logger.Instance.LogErrorMessage("Could not to create process for: " + psi.FileName);
                            returnCode = -99;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogErrorMessage("Could not create process for: " + psi.FileName + " Reason: " + ex.Message);
                    // Start failures and any exceptions not swallowed above are logged, then
                    // rethrown wrapped, with the original kept as the inner exception.
                    throw new Exception("Could not execute BootStrapper: <" + psi.FileName + ">", ex);
                }
            }
            return returnCode;
        }

        /// <summary>
        /// Maps the progress value (0..1000) delivered by BootStrapper.exe
        /// onto the progress area reserved for the current setup and
        /// shifts it by the overall start position.
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public string ConvertProgressMessageToSingleSetupReserved(string msg)
        {
            // Fallback text, returned only when an unexpected exception occurs below.
            var adefaultMsg = "torneTec Setup";
            var adefaultDetail = " In progress...";
            try
            {
                if (string.IsNullOrWhiteSpace(msg))
                {
                    return string.Empty;
                }

                // The expected form is "progress#text". Because empty segments are dropped,
                // doubled separators collapse: "500##Copy" splits to ["500","Copy"] and is
                // rejoined with a single '#'.
                var temp = msg.Split(new[] { "#" }, StringSplitOptions.RemoveEmptyEntries);
                if (temp == null)
                {
                    return string.Empty;
                }

                if (temp.Length < 2)
                {
                    return string.Empty;
                }

                if (temp[0].Equals(string.Empty) || temp[1].Equals(
                        string.Empty))
                {
                    return string.Empty;
                }
                var msgProgress = 0;
                try
                {
                    // A non-numeric first segment throws and yields an empty string.
                    msgProgress = int.Parse(temp[0]);
                }
                catch (Exception)
                {
                    return string.Empty;
                }
                if (msgProgress < 0)
                {
                    return string.Empty;
                }
                // Zero returns the original text unchanged, without adding the start position.
                if (msgProgress == 0)
                {
                    return msg;
                }
                if (msgProgress > 1000)
                {
                    msgProgress = 1000;
                }
                //CurrentIntersection := (Percentage_value_fromBootStrapper/1000)*Reserved_Progress_Area_Current_Step
                var actualIntersection = 0;
                try
                {
                    // Example: with a reserved width of 200, a value of 500 gives 500 * 0.2 = 100;
                    // with a start of 300 the result is 400. Ceiling lifts a value of 1 (0.2) up
                    // to 1.
                    double part = msgProgress * (ReservedProgressAreaCurrentBs / 1000.0);
                    actualIntersection = (int)Math.Ceiling(part);
                }
                catch (Exception)
                {
                }
                // Guards against floating error pushing Ceiling past the area, for example 1000 *
                // (r / 1000.0) landing just above r.
                if (actualIntersection > ReservedProgressAreaCurrentBs)
                {
                    actualIntersection = ReservedProgressAreaCurrentBs;
                }
                // add start position from current setup
                var overAllProgress = actualIntersection + OverAllStartPosition;
                // actualUnit
                temp[0] = overAllProgress.ToString();
                // Only the progress number is replaced; the text segments are kept in order.
                var rejoinedString = string.Join("#", temp);

                return rejoinedString;
            }
            catch (Exception)
            {
                return "0" + "#" + adefaultMsg + adefaultDetail;
            }
        }
    }
}
