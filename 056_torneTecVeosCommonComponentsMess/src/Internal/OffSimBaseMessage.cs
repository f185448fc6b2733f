/*
 * Converts a raw off-simulation message into a BaseMessage for the handler. Dialog format and
 * severity are cast by value to the handler's enums, and the module numbers, name and code are
 * copied.
 */
namespace torneTec.Veos.Common.Components.MessageBrowserPanel.Internal {
    using torneTec.Common.MessageHandler;
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
    using Severity = torneTec.Common.MessageHandler.Severity;
    class OffSimBaseMessage : BaseMessage {
        internal OffSimBaseMessage(IOffSimRawMessage offSimRawMessage) {
            this.DialogFormat = (DialogFormat)offSimRawMessage.DialogFormat;
            this.MainModuleNumber = offSimRawMessage.MainModuleNumber;
            this.MessageCode = offSimRawMessage.MessageCode;
            this.ModuleName = offSimRawMessage.ModuleName;
            this.Severity = (Severity)offSimRawMessage.Severity;
            this.SubModuleNumber = offSimRawMessage.SubModuleNumber;

            // A null parameter list adds no parameters.
            if (offSimRawMessage.Parameters != null) {
                foreach (IOffSimParameterListItem paraListItem in offSimRawMessage.Parameters) {
                    // A named parameter becomes its name as the value. A non-blank link type wraps
                    // the name as link info: type url and name run.log give <url>run.log</url>,
                    // the form OnLinkClick parses.
                    if (paraListItem.Value is IOffSimMessageParameter) {
                        IOffSimMessageParameter offSimMessageParameter =
                            paraListItem.Value as IOffSimMessageParameter;

                        string valueAsString = offSimMessageParameter.Name;
                        string linkInfoAsString = null;
                        if (!string.IsNullOrWhiteSpace(offSimMessageParameter.LinkType)) {
                            linkInfoAsString = string.Format("<{0}>{1}</{0}>", offSimMessageParameter.LinkType, offSimMessageParameter.Name);
                        }

                        this.AddParameter(valueAsString, linkInfoAsString);
                    }
                    else {
                        // Other values keep their own link info unchanged.
                        this.AddParameter(paraListItem.Value, paraListItem.LinkInfo);
                    }
                }
            }
        }
    }
}
