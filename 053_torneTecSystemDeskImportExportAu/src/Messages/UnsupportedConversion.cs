/*
 * AutosarImport error with code 24, shown as a dialog, with two constructors: one takes only the
 * scaling object, the other prepends a file position and its link.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class UnsupportedConversion : BaseMessage
    {
        public UnsupportedConversion(object scaling)
            : base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 24;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(scaling);
        }

        /// <summary>
        /// The 3.x parser's form: the file position with its link, then the scaling.
        /// </summary>
        public UnsupportedConversion(string filePosition, string fileLink, object scaling)
            : base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 24;
            DialogFormat = DialogFormat.Dialog;
            // Position and link go in through one two-argument AddParameter call, so the scaling
            // added next follows them rather than standing first as in the other constructor.
            AddParameter(filePosition, fileLink);
            AddParameter(scaling);
        }
    }
}
