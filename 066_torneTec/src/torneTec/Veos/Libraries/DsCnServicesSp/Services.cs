/*
 * Starts and stops the native services around a simulation server. Start first wires
 * ApplicationManagerHelper to the server and creates an error-list pool. It then brings up, in
 * order, the port mapper, HIM, the application manager, environment registration, real-time
 * testing and DAQ. It throws DsCnServicesSPException at the first nonzero result, leaving earlier
 * services running. Stop shuts down real-time testing and the application manager and unregisters
 * HIM interfaces, using the thread's existing pool.
 */
using System.Runtime.CompilerServices;
using torneTec.Veos.Common.Components.SimulatorKernel;
using torneTec.Veos.Common.Components.SimulatorKernel.ET;

using static DsCnNative;

namespace torneTec.Veos.Libraries.DsCnServicesSp
{
    public partial class Services
    {
        unsafe public static void Start(ISimulationServer simulationServer)
        {
            // Done first so that the helper's server is set before any native service starts.
            ApplicationManagerHelper.InitializeHelper(simulationServer);

            RenbeLixErrorListPool* pool;

            pool = dsErrCreateErrorListPool(dsErrGetThreadPoolHandle(0, 32u),
                0, 3, 20, 5, 300);

            // On failure, the message comes from getErrorDescription instead of a numeric code.
            int portMapperResult = doPortmapService(111);
            if (portMapperResult != 0)
                throw new DsCnServicesSPException("Failed to start Port mapper: " + new string(getErrorDescription()));

            int himMainResult = dsCnHIMMainInit(dsCnHIMMainGetSerialNumber());
            if (himMainResult != 0)
                throw new DsCnServicesSPException("Failed to start HIM. Error code: " + himMainResult);

            int applicationManagerResult = dsCnApplManStartApplManServiceByExt(dsCnHIMMainGetMainPointer(), pool);
            if (applicationManagerResult != 0)
                throw new DsCnServicesSPException("Failed to start application manager. Error code: " + applicationManagerResult);

            // This result is not checked.
            dsCnApplManRegisterInEnvironemtById(dsCnApplManGetAppCardEventHdl(pool), pool);

            int rttResult = dll_dsrttsp_init();
            if (rttResult != 0)
                throw new DsCnServicesSPException("Failed to start Real-Time Testing. Error code: " + rttResult);

            StartDaq(pool);
        }

        /// <summary>
        /// Does not touch the port mapper or DAQ started by Start.
        /// </summary>
        public static unsafe void Stop()
        {
            RenbeLixErrorListPool* pool = dsErrGetErrorListPool(dsErrGetThreadPoolHandle(0, 32u));

            dll_dsrttsp_deinit();
            dsCnApplManStopApplManService(dsCnHIMMainGetMainPointer(), pool);
            dsCnHimUnregisterInterfaces(pool);
        }
    }
}
