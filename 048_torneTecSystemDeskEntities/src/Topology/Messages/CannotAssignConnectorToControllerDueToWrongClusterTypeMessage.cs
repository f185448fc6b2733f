/*
 * Error message with two parameters, the connector name and then the controller name, used to
 * build CannotAssignConnectorToControllerDueToWrongClusterTypeException.
 */
namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    using Core;

    #region Attributes

    #endregion

    public class CannotAssignConnectorToControllerDueToWrongClusterTypeMessage : RawMessage
    {
        #region public

        #region constructors

        public CannotAssignConnectorToControllerDueToWrongClusterTypeMessage(string connectorName, string controllerName)
            : base(Severity.Error)
        {
            // Module name, both module numbers and the NameValue dialog format are shared by every
            // message shown here; MessageCode 1008 tells this one apart.
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1008;
            this.DialogFormat = DialogFormat.NameValue;

            // Parameters are added in constructor-argument order, so the connector comes before
            // the controller.
            this.AddParameter(connectorName);
            this.AddParameter(controllerName);
        }

        #endregion

        #region properties

        #endregion

        #endregion
    }
}
