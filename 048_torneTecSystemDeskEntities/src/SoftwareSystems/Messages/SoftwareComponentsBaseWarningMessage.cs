namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.Common.MessageHandler;

	/// <summary>
	/// Base class for Software Systems Elements warning messages.
	/// </summary>
	[Serializable]
	public abstract class SoftwareComponentsBaseWarningMessage : torneTec.SystemDesk.Core.Messages.WarningMessage
	{
		/// <summary>
		/// Constructor. 
		/// </summary>
		/// <param name="messageCode">Message code.</param>
        /// <param name="dialogFormat">The dialog format for this message.</param>
        public SoftwareComponentsBaseWarningMessage(int messageCode, DialogFormat dialogFormat)
		{
            // Module numbers come from SwcModuleInformation, so warnings share one origin with the
            // other messages of this module; callers choose only the code and dialog format.
            this.MainModuleNumber = SwcModuleInformation.MainModuleNumber;
            this.SubModuleNumber = SwcModuleInformation.SubModuleNumber;
			this.MessageCode = messageCode;
			this.DialogFormat = dialogFormat;
		}
	}
}
