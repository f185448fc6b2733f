namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed when a requested server has no new compatible clients.
    ///</summary>
    ///<date>2013-12-02 12:22:35.665</date>
    ///<number>1065</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NoCompatibleServerAvailableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="CallerName">Name of the Caller.</param>

        public NoCompatibleServerAvailableMessage(String CallerName)
            : base(Severity.Error)
        {
            // Code 1065 is the server counterpart of 1064. It uses the same single caller-name
            // parameter, so only the code tells the two cases apart in the shown text.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1065;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(CallerName);




		}
	}
}
