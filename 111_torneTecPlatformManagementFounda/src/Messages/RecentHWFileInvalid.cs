using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.Foundation.Messages
{
    /// <summary>Error without parameters: the recent hardware file could not be read.</summary>
    public class RecentHWFileInvalid : BaseMessage
    {
        public RecentHWFileInvalid()
            : base(Severity.Error)
        {
            base.ModuleName = "Platform Management";
            base.MainModuleNumber = 6;
            base.SubModuleNumber = 1800;
            base.MessageCode = 1;
            base.DialogFormat = DialogFormat.MessageBox;
        }
    }
}
