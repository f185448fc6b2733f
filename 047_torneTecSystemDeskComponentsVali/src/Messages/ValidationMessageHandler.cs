namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// Message class (main module number) and message codes of the validation manager's messages.
    /// </summary>
    internal static class ValidationMessageHandler
    {
        /// <summary>Main module number of the validation result messages.</summary>
        internal const int MessageClass = 93;

        internal enum MessageCodes
        {
            ValidationOkSingle = 1000,
            ValidationOkFullBranch = 1010,
            ValidationUserBreak = 1040,
            ValidationManagerFileDoesNotExist = 1050,
            ValidationManagerConfigurationFileIsAlreadyAdded = 1060,
            ValidationUpdateConfigurationFile = 1070,
            ValidationApplyChangesFirstMessageText = 1080,
            ValidationMessageDumpLimit = 1200,
            ValidationCustomRuleInformation = 1300,
            ValidationCustomRuleWarning = 1310,
            ValidationCustomRuleError = 1320,
            ValidationCustomRuleErrorSeriousError = 1330,
        }
    }
}
