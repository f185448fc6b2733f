namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.Common.MessageHandler;

	/// <summary>
	/// Base class for Software Systems Elements trace message.
	/// </summary>
	[Serializable]
	public abstract class SoftwareComponentsBaseTraceMessage : torneTec.SystemDesk.Core.Messages.TraceMessage
	{
		/// <summary>
		/// Constructor. 
		/// </summary>
		/// <param name="messageCode">Message code.</param>
        /// <param name="dialogFormat">The dialog format for this message.</param>
        public SoftwareComponentsBaseTraceMessage(int messageCode, DialogFormat dialogFormat)
		{
            // Module numbers come from SwcModuleInformation so every trace message of this module
            // reports the same origin; only the code and dialog format vary per message.
            this.MainModuleNumber = SwcModuleInformation.MainModuleNumber;
            this.SubModuleNumber = SwcModuleInformation.SubModuleNumber;
			this.MessageCode = messageCode;
			this.DialogFormat = dialogFormat;
		}
	}
}
