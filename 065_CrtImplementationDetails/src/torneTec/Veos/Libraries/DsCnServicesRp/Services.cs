#pragma warning disable 1591

namespace torneTec.Veos.Libraries.DsCnServicesRp
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Threading.Tasks;

    using torneTec.Veos.Common.Libraries.VeosTypes;

    ///<summary>
    ///Representative class for
    /// Services
    ///</summary>
    ///<remarks>
    ///Provide the API of thecurrent Platform Component.
    ///</remarks>
    public class Services
    {
        /// <summary>
        /// A list of DAQ applications 
        /// </summary>
        private static IList<uint> applicationIds = new List<uint>();

        /// <summary>
        /// Task to call daq_service_call() cyclically.
        /// </summary>
        private static Task daqService0 = null;

        /// <summary>
        /// Occurs when a fatal error occurred in a component.
        /// </summary>
        public static event Action<string> FatalErrorFromFeatureManager;

        /// <summary>
        /// Occurs when FeatureManager should show a message.
        /// </summary>
        public static event Action<uint, string> ShowMessage;

        /// <summary>
        /// Initialize DAQ service.
        /// </summary>
        /// <param name="applicationId">The ID of the application.</param>
        /// <param name="baseAddress">The base address.</param>
        /// <returns>Returns true if the call of the native API method was successfull; false otherwise.</returns>
        [HandleProcessCorruptedStateExceptions]
        public static bool InitDAQ(uint applicationId, uint baseAddress)
        {
            // Stays -1 when a native call throws, so the method returns false. A non-zero native
            // result also returns false.
            int result = -1; // default for an exception is a failure

            try
            {
                // Each call takes an error list from pool 0 for the native call and hands it back
                // to the same pool afterwards.
                IntPtr errorListLocal = DsCnServicesRPWrapper.ExportedMethods.AcquireErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), 0U, 3U, 20U, 5U, 300U);

                result = DsCnServicesRPWrapper.ExportedMethods.DsDaq_LoadApplication(errorListLocal, 0U, applicationId, baseAddress);

                // The poll task is started only once, for the first application. Later calls only
                // add their ID to the list.
                if (null == daqService0)
                {
                    // Clear the stop flag before the task starts, or Service0 would see a stale
                    // non-zero value and exit at once.
                    DsCnServicesRPWrapper.ExportedMethods.terminate = 0;
                    daqService0 = Task.Factory.StartNew(Service0);
                }

                // Only an application that DsDaq_LoadApplication loaded (0) is polled. The poll task
                // iterates this list, so it grows under the lock that the poll task holds meanwhile.
                if (result == 0)
                {
                    lock (applicationIds)
                    {
                        applicationIds.Add(applicationId);
                    }
                }

                // If an earlier native call throws, this release is skipped and the error list
                // stays acquired.
                DsCnServicesRPWrapper.ExportedMethods.ReleaseErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), errorListLocal);
            }
            catch
            {
                // HandleProcessCorruptedStateExceptions lets this catch also see access violations
                // raised in native code. The caller then gets false and no exception.
                InvokeFatalErrorFromFeatureManager("Fatal error while calling InitDAQ.");
            }

            return (result == 0);
        }

        /// <summary>
        /// Initialize MD service.
        /// </summary>
        /// <param name="applicationId">The ID of the application.</param>
        /// <returns>Returns true if the call of the native API method was successfull; false otherwise.</returns>
        [HandleProcessCorruptedStateExceptions]
        public static bool InitMD(uint applicationId)
        {
            int result = -1; // default for an exception is a failure

            try
            {
                IntPtr errorListLocal = DsCnServicesRPWrapper.ExportedMethods.AcquireErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), 0U, 3U, 20U, 5U, 300U);
                // The model-interface handle is fetched again on every call, not cached.
                result = DsCnServicesRPWrapper.ExportedMethods.dsmDI_InitModelDesk(DsCnServicesRPWrapper.ExportedMethods.dsmDI_GetModelDeskInterface(), errorListLocal, applicationId);
                DsCnServicesRPWrapper.ExportedMethods.ReleaseErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), errorListLocal);
            }
            catch
            {
                InvokeFatalErrorFromFeatureManager("Fatal error while calling InitMD.");
            }

            return (result == 0);
        }

        /// <summary>
        /// Deinitialize MD service.
        /// </summary>
        /// <param name="applicationId">The ID of the application.</param>
        /// <returns>Returns true if the call of the native API method was successfull; false otherwise.</returns>
        [HandleProcessCorruptedStateExceptions]
        public static bool DeInitMD(uint applicationId)
        {
            int result = -1; // default for an exception is a failure

            try
            {
                IntPtr errorListLocal = DsCnServicesRPWrapper.ExportedMethods.AcquireErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), 0U, 3U, 20U, 5U, 300U);
                result = DsCnServicesRPWrapper.ExportedMethods.dsmDI_DeInitModelDesk(DsCnServicesRPWrapper.ExportedMethods.dsmDI_GetModelDeskInterface(), errorListLocal, applicationId);
                DsCnServicesRPWrapper.ExportedMethods.ReleaseErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), errorListLocal);
            }
            catch
            {
                InvokeFatalErrorFromFeatureManager("Fatal error while calling DeInitMD.");
            }

            return (result == 0);
        }

        /// <summary>
        /// Deinitialize RTT service.
        /// </summary>        
        /// <returns>Returns true if the call of the native API method was successfull; false otherwise.</returns>
        [HandleProcessCorruptedStateExceptions]
        public static bool DeInitRTT(uint applicationId)
        {
            try
            {
                DsCnServicesRPWrapper.ExportedMethods.dll_dsrtt_deinit();
            }
            catch
            {
                InvokeFatalErrorFromFeatureManager("Fatal error while calling DeInitRTT.");
            }

            // Always true. A native failure shows up only through the fatal-error event.
            return true;
        }

        /// <summary>
        /// Start MD service.
        /// </summary>
        /// <returns>Returns true if the call of the native API method was successfull; false otherwise.</returns>
        [HandleProcessCorruptedStateExceptions]
        public static bool StartMD()
        {
            int result = -1; // default for an exception is a failure

            try
            {
                IntPtr errorListLocal = DsCnServicesRPWrapper.ExportedMethods.AcquireErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), 0U, 3U, 20U, 5U, 300U);
                result = DsCnServicesRPWrapper.ExportedMethods.dsmDI_StartExecution(DsCnServicesRPWrapper.ExportedMethods.dsmDI_GetModelDeskInterface(), errorListLocal);
                DsCnServicesRPWrapper.ExportedMethods.ReleaseErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), errorListLocal);
            }
            catch
            {
                InvokeFatalErrorFromFeatureManager("Fatal error while calling StartMD.");
            }

            return (result == 0);
        }

        /// <summary>
        /// Start DAQ service.
        /// </summary>
        /// <returns>Returns true if the call of the native API method was successfull; false otherwise.</returns>
        [HandleProcessCorruptedStateExceptions]
        public static bool StartDAQ()
        {
            try
            {
                // The acquired error list is neither kept nor released here.
                DsCnServicesRPWrapper.ExportedMethods.AcquireErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), 0U, 3U, 20U, 5U, 300U);
            }
            catch
            {
                InvokeFatalErrorFromFeatureManager("Fatal error while calling StartDAQ.");
            }

            // Always true, even when the acquire call threw.
            return true;
        }

        /// <summary>
        /// Start RTT service.
        /// </summary>
        /// <returns>Returns true if the call of the native API method was successfull; false otherwise.</returns>
        [HandleProcessCorruptedStateExceptions]
        public static bool StartRTT()
        {
            try
            {
                DsCnServicesRPWrapper.ExportedMethods.dll_dsrtt_script_service_start();
            }
            catch
            {
                InvokeFatalErrorFromFeatureManager("Fatal error while calling StartRTT.");
            }

            // Always true, even when the native start threw.
            return true;
        }

        /// <summary>
        /// Stop MD service.
        /// </summary>
        /// <returns>Returns true if the call of the native API method was successfull; false otherwise.</returns>
        [HandleProcessCorruptedStateExceptions]
        public static bool StopMD()
        {
            int result = -1; // default for an exception is a failure

            try
            {
                IntPtr errorListLocal = DsCnServicesRPWrapper.ExportedMethods.AcquireErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), 0U, 3U, 20U, 5U, 300U);
                result = DsCnServicesRPWrapper.ExportedMethods.dsmDI_StopExecution(DsCnServicesRPWrapper.ExportedMethods.dsmDI_GetModelDeskInterface(), errorListLocal);
                DsCnServicesRPWrapper.ExportedMethods.ReleaseErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), errorListLocal);
            }
            catch
            {
                InvokeFatalErrorFromFeatureManager("Fatal error while calling StopMD.");
            }

            return (result == 0);
        }

        /// <summary>
        /// Stop DAQ service.
        /// </summary>
        /// <returns>Returns true if the call of the native API method was successfull; false otherwise.</returns>
        [HandleProcessCorruptedStateExceptions]
        public static bool StopDAQ()
        {
            try
            {
                // This overload takes only the pool argument, unlike the other call sites.
                IntPtr errorListLocal = DsCnServicesRPWrapper.ExportedMethods.AcquireErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U));
                DsCnServicesRPWrapper.ExportedMethods.ReleaseErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), errorListLocal);
                // Ends the poll task, so a later InitDAQ starts a new one.
                DsCnServicesRPWrapper.ExportedMethods.terminate = 1;
                if (daqService0 != null) { daqService0.ContinueWith(task => { }).Wait(); daqService0 = null; }
            }
            catch
            {
                InvokeFatalErrorFromFeatureManager("Fatal error while calling StopDAQ.");
            }

            // Always true, even when the native calls threw.
            return true;
        }

        /// <summary>
        /// Stop RTT service.
        /// </summary>
        /// <returns>Returns true if the call of the native API method was successfull; false otherwise.</returns>
        [HandleProcessCorruptedStateExceptions]
        public static bool StopRTT()
        {
            try
            {
                DsCnServicesRPWrapper.ExportedMethods.dll_dsrtt_script_service_stop();
            }
            catch
            {
                InvokeFatalErrorFromFeatureManager("Fatal error while calling StopRTT.");
            }

            // Always true, even when the native stop threw.
            return true;
        }

        /// <summary>
        /// Event propagation
        /// </summary>
        /// <param name="message">The fatal message</param>
        internal static void InvokeFatalErrorFromFeatureManager(string message)
        {
            // Copy the delegate first, so a subscriber removed on another thread cannot make it
            // null between the check and the call.
            var handler = FatalErrorFromFeatureManager;
            if (handler != null)
            {
                // Runs on the caller's thread, which may be the poll task. A handler that throws
                // propagates to that caller.
                handler(message);
            }
        }

        /// <summary>
        /// Event propagation.
        /// </summary>
        /// <param name="messageType">The type of the message.</param>
        /// <param name="messageText">The text of the message.</param>
        internal static void InvokeShowMessage(uint messageType, string messageText)
        {
            // Same local copy as above, to avoid a null race on unsubscribe.
            var handler = ShowMessage;
            if (handler != null)
            {
                handler(messageType, messageText);
            }
        }

        /// <summary>
        /// Service0 calls daq_service_call() cyclically.
        /// </summary>
        private static void Service0()
        {
            // One error list is held for the whole life of the loop.
            IntPtr errorListLocal = DsCnServicesRPWrapper.ExportedMethods.AcquireErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), 0U, 3U, 20U, 5U, 300U);

            // The loop runs until StopDAQ (or native code) sets terminate to non-zero.
            while (DsCnServicesRPWrapper.ExportedMethods.terminate == 0)
            {
                // InitDAQ adds to the list under the same lock, so it does not change while it
                // is iterated here.
                lock (applicationIds)
                {
                    foreach (var id in applicationIds)
                    {
                        DsCnServicesRPWrapper.ExportedMethods.daq_service_wrapper(id, 0U, 0.0);
                    }
                }

                // The services are polled about every 100 ms, plus the time the native calls take.
                System.Threading.Thread.Sleep(100);
            }

            // Reached only after a normal exit through the terminate flag.
            DsCnServicesRPWrapper.ExportedMethods.ReleaseErrorList(DsCnServicesRPWrapper.ExportedMethods.GetErrorListPool(0, 32U), errorListLocal);
        }
    }

    /// <summary>
    /// Class file for exceptions
    /// </summary>
    public class DsCnServicesRPException : OffSimBaseException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DsCnServicesRPException"/> class.
        /// </summary>
        /// <param name="message">Some message.</param>
        public DsCnServicesRPException(string message) : base(message)
        {            
        }
    }
}
