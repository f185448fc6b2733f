/*
 * Provides the IBusManager port by creating a single BusManagerPart and exposing it through a
 * static property, which the bus classes use to add sim commands and confirm or send messages. The
 * environment manager is also static and is read lazily.
 */
using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Components.BusManager.Internal;
using torneTec.Veos.Libraries.EnvironmentManager;

namespace torneTec.Veos.Components.BusManager
{
    [MultiPortProvider(typeof(IBusManager))]
    public class BusManagerComponent : ComponentBase
    {
        internal const string ModuleName = "BusManager";
        internal const int MainModuleNumber = 99;
        internal const int SubModuleNumber = 200;

        private static IEnvironmentManager environmentManager;

        /// <summary>
        /// Static, so bus code can reach the part without a component reference; it stays null
        /// until CreateParts runs.
        /// </summary>
        internal static BusManagerPart BusManager { get; private set; }

        internal static IEnvironmentManager EnvironmentManager
        {
            get
            {
                if (environmentManager == null)
                {
                    // Falls back to the library singleton on first read; a value set through the
                    // setter wins, and setting null makes the next read fall back again.
                    environmentManager = global::torneTec.Veos.Libraries.EnvironmentManager.EnvironmentManager.Instance;
                }
                return environmentManager;
            }
            set { environmentManager = value; }
        }

        /// <summary>
        /// Is used to connect all required components.
        /// Expected to call the <see cref="ComponentBase.ConnectRequired{T}"/> method.
        /// </summary>
        protected override void ConnectRequiredInternal()
        {
            // Nothing to do
        }

        /// <summary>
        /// Creates the component parts.
        /// </summary>
        protected override void CreateParts()
        {
            BusManager = CreateIncludedComponentPart<BusManagerPart>();
        }
    }
}
