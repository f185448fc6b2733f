namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed when the operations of a ClientServerInterface could not be determined
    ///because the Connection could not be found.
    ///</summary>
    ///<date>2013-12-02 12:22:35.916</date>
    ///<number>1124</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class OperationsNotAvailableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="ClientServerInterface">The ClientServerInterface that could not find the Connection.</param>

        public OperationsNotAvailableMessage(String ClientServerInterface)
            : base(Severity.Error)
        {
            // Code 1124 names the ClientServerInterface whose connection was not found. Note that
            // the class is OperationsNotAvailableMessage even though the file has a different
            // name, so look it up by the class name.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1124;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(ClientServerInterface);




		}
	}
}
