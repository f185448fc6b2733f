namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.Common.MessageHandler;

	/// <summary>
	/// This message is thrown when it is attempted to change an container of interface part that is locked. 
	/// </summary>
	[Serializable]
    public class InterfacePartLockedErrorMessage : SoftwareComponentsBaseErrorMessage
    {
        /// <summary>
        /// Its code, 1020, stays distinct from 1000, 1010 and 1030 used by the other interface lock
        /// messages in this module.
        /// </summary>
        private const int messageCode = 1020;

        public InterfacePartLockedErrorMessage(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart interfacePart) : 
                base(messageCode, DialogFormat.OKOnly)
        {
            // The link is built from the part itself, so it is added even when no name can be
            // read.
            string link = torneTec.SystemDesk.Core.MessageForwarder.EncodeParameterLinkInfo("entity", interfacePart);
            string parameter = string.Empty;

			// When the name check fails the parameter stays an empty string instead of being left
			// out, so the link always has text paired with it.
			if (interfacePart.CheckGetName())
			{
                parameter = interfacePart.Name;
			}

            this.AddParameter(parameter, link);
        }
    }
}
