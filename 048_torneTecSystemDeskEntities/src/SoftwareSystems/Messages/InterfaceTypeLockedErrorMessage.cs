/*
 * Builds the error message for a locked interface type with Error severity, an OK-only dialog and
 * this module's numbers. The entity constructor adds the name and an entity link as one parameter,
 * while the Guid constructor picks its own code and adds no parameter.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.Common.MessageHandler;
    using torneTec.SystemDesk.Entities.EntityFoundation;

	/// <summary>
	/// Message which is thrown when an error with a locked interface type occurs.
	/// </summary>
	[Serializable]
    public class InterfaceTypeLockedErrorMessage : HierarchicallyEntityBaseMessage
    {
        /// <summary>
        /// Code 1000 goes with the entity constructor and 1010 with the Guid constructor.
        /// </summary>
        private const int namedMessageCode = 1000;
        private const int guidMessageCode = 1010;

        public InterfaceTypeLockedErrorMessage(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceType interfaceType) :
            base(Severity.Error, DialogFormat.OKOnly, SwcModuleInformation.MainModuleNumber, SwcModuleInformation.SubModuleNumber, InterfaceTypeLockedErrorMessage.namedMessageCode, SwcModuleInformation.ModuleName)
        {
            string link = torneTec.SystemDesk.Core.MessageForwarder.EncodeParameterLinkInfo("entity", interfaceType);
            // Stays empty when CheckGetName returns false, so the parameter is still added,
            // carrying only the link.
            string parameter = string.Empty;

			if (interfaceType.CheckGetName())
			{
                parameter = interfaceType.Name;
			}

            this.AddParameter(parameter, link);
        }

        public InterfaceTypeLockedErrorMessage(Guid interfaceType) :
            base(Severity.Error, DialogFormat.OKOnly, SwcModuleInformation.MainModuleNumber, SwcModuleInformation.SubModuleNumber, InterfaceTypeLockedErrorMessage.guidMessageCode, SwcModuleInformation.ModuleName)
        {
        }
    }
}
