/*
 * Defines the simulator kernel's off-simulation messages and the container component that wires
 * the kernel into its neighbours. Each message class stamps the module name and numbers from
 * SimulatorKernelComponent, a fixed message code and a dialog format, then appends its constructor
 * arguments as parameters in order. The component fills its four consumer ports into static
 * properties in ConnectRequiredInternal and creates its SimulatorKernelPart in CreateParts. It
 * starts that part's services once startup completes. On shutdown it releases the consumer
 * components first and then stops the part's services.
 */
namespace torneTec.Veos.Common.Components.SimulatorKernel.Messages
{
    using Libraries.VeosTypes;
    using Libraries.WcfTypes;

    /// <summary>
    /// Error-severity message with code 3 and one parameter, the client info.
    /// </summary>
    public class RestrictAccessFailed : OffSimRawMessage
    {
        public RestrictAccessFailed(string clientInfo)
            : base(Severity.Error)
        {
            this.ModuleName = SimulatorKernelComponent.ModuleName;
            this.MainModuleNumber = SimulatorKernelComponent.MainModuleNumber;
            this.SubModuleNumber = SimulatorKernelComponent.SubModuleNumber;
            this.MessageCode = 3;
            this.DialogFormat = DialogFormat.IDS;

            this.AddParameter(clientInfo);
        }
    }

    public class SimulationSettingChangedMessage : OffSimRawMessage
    {
        public SimulationSettingChangedMessage(string clientInfo, string setting, object oldValue, object newValue)
            : base(Severity.Info)
        {
            this.ModuleName = SimulatorKernelComponent.ModuleName;
            this.MainModuleNumber = SimulatorKernelComponent.MainModuleNumber;
            this.SubModuleNumber = SimulatorKernelComponent.SubModuleNumber;
            this.MessageCode = 5;
            this.DialogFormat = DialogFormat.IDS;

            // AddParameter order fixes each value's position: clientInfo is 0, setting 1, oldValue
            // 2, newValue 3; reordering these calls shifts every later position.
            this.AddParameter(clientInfo);
            this.AddParameter(setting);
            // The old and new values are typed as object, so settings of any type can be reported
            // through this one message.
            this.AddParameter(oldValue);
            this.AddParameter(newValue);
        }
    }

    public class VpuSettingChangedMessage : OffSimRawMessage
    {
        public VpuSettingChangedMessage(string clientInfo, string setting, string vpuId, object oldValue, object newValue)
            : base(Severity.Info)
        {
            this.ModuleName = SimulatorKernelComponent.ModuleName;
            this.MainModuleNumber = SimulatorKernelComponent.MainModuleNumber;
            this.SubModuleNumber = SimulatorKernelComponent.SubModuleNumber;
            this.MessageCode = 6;
            this.DialogFormat = DialogFormat.IDS;

            this.AddParameter(clientInfo);
            this.AddParameter(setting);
            // vpuId sits at position 2 here, so oldValue and newValue land at positions 3 and 4,
            // one later than in SimulationSettingChangedMessage.
            this.AddParameter(vpuId);
            this.AddParameter(oldValue);
            this.AddParameter(newValue);
        }
    }

    public class InternalErrorMessage : OffSimRawMessage
    {
        public InternalErrorMessage(string operation, string message)
            : base(Severity.Error)
        {
            this.ModuleName = SimulatorKernelComponent.ModuleName;
            this.MainModuleNumber = SimulatorKernelComponent.MainModuleNumber;
            this.SubModuleNumber = SimulatorKernelComponent.SubModuleNumber;
            // InternalErrorMessage and InternalErrorLogMessage take the same parameters and differ
            // only in code (7 versus 8) and DialogFormat (IDS versus NONE).
            this.MessageCode = 7;
            this.DialogFormat = DialogFormat.IDS;

            this.AddParameter(operation);
            this.AddParameter(message);
        }
    }

    public class InternalErrorLogMessage : OffSimRawMessage
    {
        public InternalErrorLogMessage(string operation, string message)
            : base(Severity.Error)
        {
            this.ModuleName = SimulatorKernelComponent.ModuleName;
            this.MainModuleNumber = SimulatorKernelComponent.MainModuleNumber;
            this.SubModuleNumber = SimulatorKernelComponent.SubModuleNumber;
            this.MessageCode = 8;
            // This is the only message in this file that uses DialogFormat.NONE; the others use
            // IDS.
            this.DialogFormat = DialogFormat.NONE;

            this.AddParameter(operation);
            this.AddParameter(message);
        }
    }
}

namespace torneTec.Veos.Common.Components
{
    using Libraries.VeosCore.ComponentFoundation;
    using Libraries.VeosTypes;
    using SimulatorKernel.Internal;

    using torneTec.Veos.Components;
    using torneTec.Veos.Components.VpuManager;
    using PersistenceManager;

    /// <summary>
    /// Public part of the simulator kernel component that provides general access in <see cref="ComponentContainer"/> context.
    /// </summary>
    [MultiPortProviderAttribute(typeof(ISimulatorKernel))]
    [MultiPortConsumerAttribute(typeof(IBusManager))]
    [MultiPortConsumerAttribute(typeof(IVpuManager))]
    [MultiPortConsumerAttribute(typeof(IBackplaneManager))]
    [MultiPortConsumerAttribute(typeof(IPersistenceManager))]
    internal class SimulatorKernelComponent : ComponentBase
    {
        #region Common Definitions

        /// <summary>
        /// Every message class above copies these three values, so changing them changes the
        /// identity of all kernel messages at once.
        /// </summary>
        internal const string ModuleName = "SimulatorKernel";
        internal const int MainModuleNumber = 99;
        internal const int SubModuleNumber = 250;

        #endregion

        #region Interface

        /// <summary>
        /// These static ports are null until ConnectRequiredInternal runs. They are not reset on
        /// shutdown, so they still hold the old references afterwards.
        /// </summary>
        public static IBackplaneManager BackplaneManager { get; private set; }
        public static IBusManager BusManager { get; private set; }
        public static IVpuManager VpuManager { get; private set; }
        public static IPersistenceManager PersistenceManager { get; private set; }

        #endregion

        #region Fields

        /// <summary>
        /// Assigned in CreateParts; StartupCompletedImpl and StartShutDownImpl both dereference it,
        /// so it must be created before either runs.
        /// </summary>
        public static SimulatorKernelPart SimulatorKernelPart { get; private set; }

        #endregion

        #region Component interface

        /// <summary>
        /// Initializes the consumer ports of the simulation kernel.
        /// </summary>
        /// <seealso cref="ComponentBase.ConnectRequiredInternal"/>
        protected override void ConnectRequiredInternal()
        {
            // open required consumer references
            BackplaneManager = ComponentContainer.Default.InitiateLifeCycleForComponent<IBackplaneManager>(null, false);
            // Each port is started through the default container with a null argument and false.
            // The assignment order has no dependency between the four ports.
            BusManager = ComponentContainer.Default.InitiateLifeCycleForComponent<IBusManager>(null, false);
            VpuManager = ComponentContainer.Default.InitiateLifeCycleForComponent<IVpuManager>(null, false);
            PersistenceManager = ComponentContainer.Default.InitiateLifeCycleForComponent<IPersistenceManager>(null, false);
        }

        protected override void CreateParts()
        {
            SimulatorKernelPart = this.CreateIncludedComponentPart<SimulatorKernelPart>();
        }

        /// <summary>
        /// Overrides the <see cref="ComponentBase.StartupCompletedImpl"/> method.
        /// </summary>
        protected override void StartupCompletedImpl()
        {
            // Services are started only after the container reports startup complete, so the
            // consumer ports are already connected when the part begins work.
            SimulatorKernelPart.StartServices();
        }

        /// <summary>
        /// This method starts the shut down.
        /// It is called by <see cref="ComponentContainer"/> to start the shut down of the <see cref="ComponentBase"/> instance.
        /// </summary>
        /// <seealso cref="ComponentBase.StartShutDownImpl"/>
        protected override void StartShutDownImpl()
        {
            // shut down consumer references
            ComponentContainer.Default.ShutDownComponent<IBackplaneManager>();
            // Consumer components are shut down in the same order they were connected.
            ComponentContainer.Default.ShutDownComponent<IBusManager>();
            ComponentContainer.Default.ShutDownComponent<IVpuManager>();
            ComponentContainer.Default.ShutDownComponent<IPersistenceManager>();

            // The part's services are stopped only after the consumer components are shut down.
            // The static port properties still reference them while StopServices runs.
            SimulatorKernelPart.StopServices();
        }

        #endregion
    }
}
