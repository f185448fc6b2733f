/*
 * Builds a warning with code 1021 and the One dialog format; the multiplexedIpdu text and its link
 * are passed together in one call as its single parameter.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class InconsistenMultiplexdIpduSegmentsMessage : RawMessage
    {
        public InconsistenMultiplexdIpduSegmentsMessage(string multiplexedIpdu, string linkToEntity) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1021;
            this.DialogFormat = DialogFormat.One;
            this.AddParameter(multiplexedIpdu, linkToEntity);
        }
    }
}
