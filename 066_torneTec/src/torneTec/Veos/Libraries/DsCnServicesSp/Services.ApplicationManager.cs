/*
 * Connects native application-manager entry points to an ISimulationServer. InitializeHelper
 * stores the server and subscribes to its events, and it must run before any other member. Start,
 * Stop, Pause, Step and Reset enqueue a command and wait for any running worker. Each then starts
 * a new task that drains the queue under the queue's lock and calls the matching server method.
 * GetStatus reports processing while the latest worker has not completed. The remaining helpers
 * map simulator states and fill native info-return structs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using torneTec.Veos.Common.Components.SimulatorKernel;
using torneTec.Veos.Common.Components.SimulatorKernel.ET;
using torneTec.Veos.Common.Libraries.VeosTypes;

using static DsCnNative;

namespace torneTec.Veos.Libraries.DsCnServicesSp
{
    internal partial class ApplicationManagerHelper
    {
        /// <summary>
        /// Null until InitializeHelper runs, and every command dereferences it.
        /// </summary>
        private static ISimulationServer simulationServer;
        /// <summary>
        /// The queue object also serves as the lock that orders enqueueing against draining.
        /// </summary>
        private static readonly Queue<AsynchronousCommand> commandQueue = new Queue<AsynchronousCommand>();
        /// <summary>
        /// The most recent worker task; each QueueCommand call replaces it.
        /// </summary>
        private static Task asynchronousWorker;
        private static IList<uint> eventServers = new List<uint>();

        private enum AsynchronousCommand
        {
            Start,
            Stop,
            Pause,
            Step,
            Reset
        }

        public static void InitializeHelper(ISimulationServer simulationServer)
        {
            ApplicationManagerHelper.simulationServer = simulationServer;

            simulationServer.SimulationDownloaded += OnSimulationDownloaded;
            simulationServer.SimulationReseted += OnSimulationReset;
            simulationServer.SimulationStarted += OnSimulationStarted;
            simulationServer.SimulationCompleted += OnSimulationCompleted;
            simulationServer.SimulationPaused += OnSimulationPaused;
            simulationServer.SimulationResumedFromPause += OnSimulationResumedFromPause;
        }

        /// <summary>
        /// Writes 0 on success and -1 on any exception. osaFile is read as a null-terminated ANSI
        /// string.
        /// </summary>
        public unsafe static void Initialize(sbyte* osaFile, ApplManCreateApplGroupHandleReturn* result)
        {
            try
            {
                simulationServer.Initialize(new string(osaFile), null);
                result->result = 0;
            }
            catch
            {
                result->result = -1;
            }
        }

        public unsafe static void Reset(SysManReturn* result)
        {
            // The result is written before the command runs, so it does not reflect whether the
            // server call succeeded.
            QueueCommand(AsynchronousCommand.Reset);
            *((Int32*)result) = 1;
        }

        public unsafe static void Start(SysManReturn* result)
        {
            QueueCommand(AsynchronousCommand.Start);
            *((Int32*)result) = 1;
        }

        public unsafe static void Stop(SysManReturn* result)
        {
            QueueCommand(AsynchronousCommand.Stop);
            *((Int32*)result) = 1;
        }

        public unsafe static void Step(SysManReturn* result)
        {
            QueueCommand(AsynchronousCommand.Step);
            *((Int32*)result) = 1;
        }

        public unsafe static void Pause(SysManReturn* result)
        {
            QueueCommand(AsynchronousCommand.Pause);
            *((Int32*)result) = 1;
        }

        public unsafe static void GetStatus(SysManReturn* result)
        {
            // A worker that is still running or waiting to run counts as processing.
            SysManErrorCodes errorCode = IsProcessing ? SysManErrorCodes.SysManErrProcessing : SysManErrorCodes.SysManErrSuccess;
            *((Int32*)result) = (Int32)errorCode;
        }

        private static bool IsProcessing
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return asynchronousWorker != null && !asynchronousWorker.IsCompleted;
            }
        }

        /// <summary>
        /// Wait blocks the caller until the previous worker finishes, so at most one worker task
        /// runs at a time. For example, after Start and then Stop, Stop's call waits for the Start
        /// worker and then launches a worker that runs Stop.
        /// </summary>
        private static void QueueCommand(AsynchronousCommand asynchronousCommand)
        {
            Monitor.Enter(commandQueue);
            commandQueue.Enqueue(asynchronousCommand);
            Monitor.Exit(commandQueue);

            if (asynchronousWorker != null && !asynchronousWorker.IsCompleted)
                asynchronousWorker.Wait();

            asynchronousWorker = Task.Factory.StartNew(DoAsynchronousCommands);
        }

        /// <summary>
        /// The queue lock is held for the whole drain, so a concurrent QueueCommand blocks at its
        /// Monitor.Enter until the drain finishes. Commands run in FIFO order.
        /// </summary>
        private static void DoAsynchronousCommands()
        {
            Monitor.Enter(commandQueue);

            while (commandQueue.Count > 0)
            {
                AsynchronousCommand asynchronousCommand = commandQueue.Dequeue();

                // Exceptions are swallowed, so one failing command neither stops the rest nor
                // faults the task.
                try
                {
                    switch (asynchronousCommand)
                    {
                        case AsynchronousCommand.Start:
                            {
                                simulationServer.Start(false);
                                break;
                            }
                        case AsynchronousCommand.Stop:
                            {
                                simulationServer.Stop();
                                break;
                            }
                        case AsynchronousCommand.Pause:
                            {
                                simulationServer.Pause();
                                break;
                            }
                        case AsynchronousCommand.Step:
                            {
                                simulationServer.Step(false);
                                break;
                            }
                        case AsynchronousCommand.Reset:
                            {
                                simulationServer.Reset();
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                }
            }

            Monitor.Exit(commandQueue);
        }

        /// <summary>
        /// Loaded, Ready, Halt and Exit all collapse to Loaded. Converting back yields Ready, so
        /// Halt becomes Loaded and then Ready.
        /// </summary>
        private static SimulatorState ConvertSimulatorState(SysManApplicationStateExtern state)
        {
            switch (state)
            {
                case SysManApplicationStateExtern.SysManStateLoaded:
                    return SimulatorState.Loaded;
                case SysManApplicationStateExtern.SysManStateReady:
                    return SimulatorState.Loaded;
                case SysManApplicationStateExtern.SysManStateRun:
                    return SimulatorState.Started;
                case SysManApplicationStateExtern.SysManStateHalt:
                    return SimulatorState.Loaded;
                case SysManApplicationStateExtern.SysManStateExit:
                    return SimulatorState.Loaded;
                case SysManApplicationStateExtern.SysManStateNA:
                    return SimulatorState.Unknown;
                case SysManApplicationStateExtern.SysManStatePause:
                    return SimulatorState.Paused;
                default:
                    return SimulatorState.Unknown;
            }
        }

        /// <summary>
        /// Unknown and any unlisted state map to NA, and Loaded maps to Ready, the same way
        /// ConvertExternalState does for the external enum.
        /// </summary>
        private static SysManApplicationState ConvertInternalState(SimulatorState state)
        {
            switch (state)
            {
                case SimulatorState.Unknown:
                    return SysManApplicationState.SysManStateNA;
                case SimulatorState.Loaded:
                    return SysManApplicationState.SysManStateReady;
                case SimulatorState.Started:
                    return SysManApplicationState.SysManStateRun;
                case SimulatorState.Paused:
                    return SysManApplicationState.SysManStatePause;
                default:
                    return SysManApplicationState.SysManStateNA;
            }
        }

        private static SysManApplicationStateExtern ConvertExternalState(SimulatorState state)
        {
            switch (state)
            {
                case SimulatorState.Unknown:
                    return SysManApplicationStateExtern.SysManStateNA;
                case SimulatorState.Loaded:
                    return SysManApplicationStateExtern.SysManStateReady;
                case SimulatorState.Started:
                    return SysManApplicationStateExtern.SysManStateRun;
                case SimulatorState.Paused:
                    return SysManApplicationStateExtern.SysManStatePause;
                default:
                    return SysManApplicationStateExtern.SysManStateNA;
            }
        }

        /// <summary>
        /// Copies the text into a new 512-byte malloc'd buffer stored in targetAddress and frees
        /// the temporary ANSI copy. strcpy_s needs the text plus its terminator to fit, so the text
        /// can be at most 511 characters.
        /// </summary>
        private unsafe static void ConvertString(string sourceString, SysManInfoReturn* result)
        {
            result->status = (Int32)SysManErrorCodes.SysManErrSuccess;
            result->varType = (Int32)SysManApplInfoType.SysManApplInfoString;

            result->targetAddress = malloc(512);
            sbyte* pointerToString = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(sourceString);
            strcpy_s(result->targetAddress, 512, pointerToString);
            Marshal.FreeHGlobal((IntPtr)(void*)pointerToString);
        }

        /// <summary>
        /// The unchecked cast keeps the bits, so 4294967295 is stored as -1.
        /// </summary>
        private unsafe static void ConvertUInt32(uint source, SysManInfoReturn* result)
        {
            result->status = (Int32)SysManErrorCodes.SysManErrSuccess;
            result->varType = (Int32)SysManApplInfoType.SysManApplInfoUnsignedInt;

            result->targetAddress = unchecked((int)source);
        }

        /// <summary>
        /// Writes all 8 bytes starting at the address of targetAddress, with the bits reinterpreted
        /// unchecked.
        /// </summary>
        private unsafe static void ConvertUInt64(ulong source, SysManInfoReturn* result)
        {
            result->status = (Int32)SysManErrorCodes.SysManErrSuccess;
            result->varType = (Int32)SysManApplInfoType.SysManApplInfoUnsignedHuge;

            *((long*)&result->targetAddress) = unchecked((long)source);
        }
    }
}
