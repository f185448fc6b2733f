/*
 * Declares the translation service that turns an RTE view root into a TL view entry, with settable
 * message delegates and the code generator root and build version it uses.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

namespace torneTec.SystemDesk.Components.TLView
{
    /// <summary>
    /// Service of the ppTLView port: translates an RTE view into its TL view.
    /// </summary>
    public interface IRteViewToTlView
    {
        MessageSubmit DelegateMessageSubmit { get; set; }

        MessageEncodeParameterLinkInfo DelegateEncodeParameterLinkInfo { get; set; }

        string CodeGeneratorRoot { get; set; }

        string ApplicationBuildVersion { get; set; }

        TLViewEntry Translate(RteViewRoot rteView, IDictionary<string, string> codeOpts);

        /// <summary>
        /// Overload that also takes an RTE/TL view configuration object alongside the view and the
        /// string code options.
        /// </summary>
        TLViewEntry Translate(IRteTlViewConfig rteConfiguration, RteViewRoot rteView, IDictionary<string, string> codeOpts);
    }
}
