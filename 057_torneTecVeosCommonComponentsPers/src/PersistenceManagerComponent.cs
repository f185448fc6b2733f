namespace torneTec.Veos.Common.Components.PersistenceManager.Internal
{
    using Libraries.VeosCore.ComponentFoundation;

    /// <summary>Implements the <see cref="IPersistenceManager"/> interface.</summary>
    /// <remarks>
    /// This component is supposed to perform the operations that are related to the
    /// Persistence Manager aspect of the VEOS Core (availability of execution order entries,
    /// saving existing execution order entries, loading a simulation system with its VPUs
    /// and related resources).
    /// This component is not thread safe (especially the loading and saving functionality) so
    /// it should only be used by one program component at a time.
    /// </remarks>
    [MultiPortProvider(typeof(IPersistenceManager))]
    public class PersistenceManagerComponent : ComponentBase
    {
        /// <summary>
        /// These values identify this component in every message code built in
        /// PersistenceManagerMessages.
        /// </summary>
        internal const string ModuleName = "PersistenceManager";
        /// <summary>
        /// Main module number shared by every message below.
        /// </summary>
        internal const int MainModuleNumber = 99;
        /// <summary>
        /// Sub-module number shared by every message below.
        /// </summary>
        internal const int SubModuleNumber = 1800;

        /// <summary>Gets the provided persistence functionality.</summary>
        /// <value>The component's part that implements the persistence functionality.</value>
        internal PersistenceManagerPart PersistenceManager
        {
            get;
            private set;
        }

        /// <summary>Set references to other parts of the same component or other
        /// components.</summary>
        protected override void ConnectRequiredInternal()
        {
            // Nothing to do
        }

        /// <summary>Creates the IncludedParts.</summary>
        protected override void CreateParts()
        {
            // The part is created by the framework, not with new, so that it belongs to this
            // component.
            this.PersistenceManager = this.CreateIncludedComponentPart<PersistenceManagerPart>();
        }

        /// <summary>Performs the custom tasks before the component's <see
        /// cref="ComponentBase.ShutDown" /> execution.</summary>
        protected override void StartShutDownImpl()
        {
            // The base shutdown runs first, and then the loaded applications are closed.
            base.StartShutDownImpl();
            // The part may be missing if shutdown starts before CreateParts has run.
            if (this.PersistenceManager != null)
            {
                this.PersistenceManager.CloseApplications();
            }
        }
    }
}
