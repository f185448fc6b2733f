/*
 * Builds a warning with code 1020 and the One dialog format; the pim name goes first with its
 * link, then the data type name follows as a separate parameter without a link.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class NonUniquePimDataTypeMessage : RawMessage
    {
        public NonUniquePimDataTypeMessage(string pim, string linkToPim, string dataTypeName) : 
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1020;
            this.DialogFormat = DialogFormat.One;
            this.AddParameter(pim, linkToPim);
            this.AddParameter(dataTypeName);
        }
    }
}
