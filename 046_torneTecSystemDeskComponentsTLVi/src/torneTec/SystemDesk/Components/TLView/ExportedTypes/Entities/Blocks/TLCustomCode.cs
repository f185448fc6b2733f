using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>
    /// TargetLink custom code block: C code by section, with the data of its inputs and outputs.
    /// </summary>
    public class TLCustomCode : Block
    {
        private readonly Dictionary<CustomCodeSectionEnum, TLCustomCodeSection> customCodeSections =
            new Dictionary<CustomCodeSectionEnum, TLCustomCodeSection>();

        public TLCustomCode()
            : base(BlockType.CustomCode, "CustomCode")
        {
        }

        /// <summary>Name of the code file; empty for one named after the block.</summary>
        public string CodeFileName { get; set; }

        public Dictionary<CustomCodeSectionEnum, TLCustomCodeSection> CustomCodeSections
        {
            get { return customCodeSections; }
        }

        public TLBlockInputData[] TlInputData { get; set; }

        public TLBlockOutputData[] TlOutputData { get; set; }

        /// <summary>Appends code to a section, one line after the code it already holds.</summary>
        public void AddCode(CustomCodeSectionEnum section, string code)
        {
            TLCustomCodeSection codeSection;
            if (!customCodeSections.TryGetValue(section, out codeSection))
            {
                codeSection = new TLCustomCodeSection(section);
                customCodeSections.Add(section, codeSection);
            }
            codeSection.CustomCode = codeSection.CustomCode.Length == 0 ? code : codeSection.CustomCode + "\n" + code;
        }
    }
}
