/*
 * Severe error message for database installation problems, fixed to code 1010 and the standard
 * no-reply dialog.
 */
namespace torneTec.SystemDesk.Components.Pool.Messages
{
    public class PoolDatabaseInstallationProblemMessage : PoolBaseSevereErrorMessage
    {
        public PoolDatabaseInstallationProblemMessage()
            : base(1010, torneTec.Common.MessageHandler.DialogFormat.StandardAndNoReply) {}
    }
}
