namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.Common.MessageHandler;
    using torneTec.SystemDesk.Entities.EntityFoundation;

	/// <summary>
	/// Message which is thrown when an error with locked interface types occurred.
	/// </summary>
	[Serializable]
    public class InterfaceTypesLockedErrorMessage : HierarchicallyEntityBaseMessage
    {
        /// <summary>
        /// Code 1030 covers locked interface types as a group; no parameters are added, so no
        /// element name or link is attached.
        /// </summary>
        private const int messageCode = 1030;

        public InterfaceTypesLockedErrorMessage() :
            base(Severity.Error, DialogFormat.OKOnly, SwcModuleInformation.MainModuleNumber, SwcModuleInformation.SubModuleNumber, InterfaceTypesLockedErrorMessage.messageCode, SwcModuleInformation.ModuleName)
        {
        }
    }
}
