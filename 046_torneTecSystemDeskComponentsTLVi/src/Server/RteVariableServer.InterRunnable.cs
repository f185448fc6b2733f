using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    // The variables of inter-runnable connections.
    public static partial class RteVariableServer
    {
        /// <summary>The variable of an inter-runnable connection, named after the connector, made in the data dictionary.</summary>
        internal static InterRunnableVariable DemandInterRunnableVariable(IrvConnector connector)
        {
            string name = "Rte_Irv_" + connector.Id;
            InterRunnableVariable variable = new InterRunnableVariable(new InterRunnableVariableID("RTE/InterRunnable/" + name), name, connector);
            variable.CreateInterRunnableVariable();
            return variable;
        }
    }
}
