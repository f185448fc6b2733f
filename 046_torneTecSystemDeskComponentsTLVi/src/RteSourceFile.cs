/*
 * Source-file variant whose Create adds nothing to the inherited behaviour, and whose one Add
 * places include directives in the BUFFERS section rather than an include section.
 */
using System;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;

namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView
{
    public class RteSourceFile : RteCodeFile
    {
        public RteSourceFile(String fileName)
            : base(fileName)
        {
        }

        public override void Create(TLCustomCode customCodeBlock)
        {
            base.Create(customCodeBlock);
        }

        public void Add(RteILIncludeDirec includeStm)
        {
            AddCustomCode(CustomCodeSectionEnum.BUFFERS, includeStm);
        }
    }
}
