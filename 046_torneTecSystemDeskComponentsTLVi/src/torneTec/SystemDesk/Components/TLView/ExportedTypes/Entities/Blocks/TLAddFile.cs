using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink add-file block: adds a code or header file to the generated code.</summary>
    public class TLAddFile : Block
    {
        public TLAddFile(string fileName, FileModeEnum addFileMode)
            : base(BlockType.AddFile, "Addfile")
        {
            FileName = fileName;
            AddFileMode = addFileMode;
            Visibility = AddFileBlockVisibilityEnum.Visible;
        }

        public string FileName { get; private set; }

        public FileModeEnum AddFileMode { get; private set; }

        public AddFileBlockVisibilityEnum Visibility { get; set; }

        /// <summary>The file is included in the generated header rather than the code file.</summary>
        public bool IncludeInHeader { get; set; }
    }
}
