using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    /// <summary>
    /// This class defines the message that is displayed if an Communication Connector is assigned to a controller whose owner is not equal to the owner of the connector.
    /// </summary>
    public class CannotAssignConnectorToControllerDueToWrongOwnerMessage : RawMessage
    {

        /// <summary>
        /// Initializes a new instance of class CannotAssignConnectorToControllerDueToWrongOwnerMessage
        /// </summary>
        public CannotAssignConnectorToControllerDueToWrongOwnerMessage(string connectorName, string ownerOfConnectorName, string controllerName, string ownerOfControllerName)
            : base(Severity.Error)
        {
            // do not use these parameters (if you copy&paste this template)!
            ModuleName = "Entities";
            // These numbers identify this message within the Entities module and must stay unique
            // among its message codes.
            MainModuleNumber = 101;
            SubModuleNumber = 920;
            MessageCode = 1007;

            DialogFormat = DialogFormat.NoDialog;

            // Four parameters in fixed order: connector, its owner, controller, then the
            // controller's owner; swapping them garbles the displayed text.
            AddParameter(connectorName);
            AddParameter(ownerOfConnectorName);
            AddParameter(controllerName);
            AddParameter(ownerOfControllerName);
        }
    }
}
