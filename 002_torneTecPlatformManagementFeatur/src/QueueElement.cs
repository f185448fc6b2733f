using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Element describing the action to perform with platformNodes (add to / remove from COM-Cache).
    /// </summary>
    internal sealed class QueueElement
    {
        /// <summary>
        /// Both fields are set only in the constructor, so an element never changes after it is
        /// queued.
        /// </summary>
        private IPlatformNodes platformNodes;

        private string action;

        public QueueElement(IPlatformNodes nodes, string action)
        {
            this.platformNodes = nodes;
            this.action = action;
        }

        public IPlatformNodes PlatformNodes { get => platformNodes; }

        public string Action { get => action; }
    }
}
