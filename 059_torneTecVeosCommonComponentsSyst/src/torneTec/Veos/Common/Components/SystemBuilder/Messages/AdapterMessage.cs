using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices.Messages;
using torneTec.Veos.Common.Libraries.BuilderCore.Messages;
using torneTec.Veos.Common.Libraries.VeosTypes;
using Severity = torneTec.Veos.Common.Libraries.VeosTypes.Severity;
using DialogFormat = torneTec.Veos.Common.Libraries.VeosTypes.DialogFormat;

namespace torneTec.Veos.Common.Components.SystemBuilder.Messages
{
    /// <summary>
    /// An adapter that allows to use the global messaging system with better message handling schemes and output optimizations.
    /// </summary>
    public class AdapterMessage: RawBuilderMessage
    {
        #region constructor

        /// <summary>
        /// Creates a new instance of the <see cref="AdapterMessage"/> class.
        /// </summary>
        /// <param name="message">The message to wrap.</param>
        public AdapterMessage(IMessage message):
            base(Severity.Debug)
        {
            // validate input
            if (message == null)
            {
                // The base starts at Debug severity, and this constructor then overwrites it with
                // the wrapped message's severity.
                throw new ArgumentNullException("message");
            }
            base.DialogFormat = GetDialogFormat(message.DialogFormat);
            base.MainModuleNumber = message.MainModuleNumber;
            base.MessageCode = message.MessageCode;
            base.ModuleName = message.ModuleName;
            base.Severity = GetSeverity(message.Severity);
            base.SubModuleNumber = message.SubModuleNumber;
            ImportParameters(message.Parameters);
        }

        #endregion
        #region helper methods

        /// <summary>
        /// Imports the provided parameters and adapts them accordingly.
        /// </summary>
        /// <param name="parameterListItems">The parameters to import.</param>
        private void ImportParameters(IEnumerable<IParameterListItem> parameterListItems)
        {
            // A null parameter collection throws here, during construction.
            foreach (IParameterListItem item in parameterListItems)
            {
                base.AddParameter(MessageParameter.EncodeValueInformation(item.Value, item.LinkInfo));
            }
        }

        /// <summary>
        /// Adapts the designated severity.
        /// </summary>
        /// <param name="severity">The severity to adapt.</param>
        /// <returns>The adapted severity.</returns>
        private Severity GetSeverity(CmnEcuConfigBaseServices.Messages.Severity severity)
        {
            // Severity is mapped by enum member name, not by numeric value. A name missing from
            // the local enum makes Enum.Parse throw. An undefined value yields a null name, which
            // also makes it throw.
            return (Severity)Enum.Parse(typeof(Severity), Enum.GetName(typeof(CmnEcuConfigBaseServices.Messages.Severity), severity));
        }

        /// <summary>
        /// Adapts the provided dialog format.
        /// </summary>
        /// <param name="dialogFormat">The dialog format to adapt.</param>
        /// <returns>The adapted dialog format.</returns>
        private DialogFormat GetDialogFormat(torneTec.CmnEcuConfigBaseServices.Messages.DialogFormat dialogFormat)
        {
            // Same name-based mapping as GetSeverity, so both DialogFormat enums must keep
            // matching member names.
            return (DialogFormat)Enum.Parse(typeof(DialogFormat), Enum.GetName(typeof(torneTec.CmnEcuConfigBaseServices.Messages.DialogFormat), dialogFormat));
        }
        #endregion
    }
}
