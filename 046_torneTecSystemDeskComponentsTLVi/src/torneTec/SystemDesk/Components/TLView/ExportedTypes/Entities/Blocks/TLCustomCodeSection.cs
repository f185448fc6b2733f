/*
 * A custom code section's settings: which section it is, its code, and flags for how it is
 * written.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>One section of a custom code block's code file.</summary>
    public class TLCustomCodeSection
    {
        public TLCustomCodeSection(CustomCodeSectionEnum section)
        {
            Section = section;
            // Defaults: empty code, TL comment and braces on, Common and Optimizable off.
            CustomCode = "";
            EmitTlComment = true;
            Braces = true;
        }

        public CustomCodeSectionEnum Section { get; private set; }

        public string CustomCode { get; set; }

        public bool Common { get; set; }

        public bool EmitTlComment { get; set; }

        public bool Optimizable { get; set; }

        public bool Braces { get; set; }
    }
}
