namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed when a requested client has no new compatible servers.
    ///</summary>
    ///<date>2013-12-02 12:22:35.648</date>
    ///<number>1064</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NoCompatibleClientAvailableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="CallerName">Name of the Caller.</param>

        public NoCompatibleClientAvailableMessage(String CallerName)
            : base(Severity.Error)
        {
            // Code 1064 is the client counterpart of the server message 1065. Both take a single
            // caller name, so the code alone tells the user whether no compatible server or no
            // compatible client was found.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1064;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(CallerName);




		}
	}
}
