/*
 * Builds an error-severity message for a failed validation of the compiler configuration file,
 * carrying the file name and the collected validation error text.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Messages
{
    /// <summary>
    /// Message: The input validation of the compiler configuration file failed.
    /// </summary>
    public class ValidationFailedCompilerInstallationPathsErrorMessage : OffSimRawMessage
    {
        public ValidationFailedCompilerInstallationPathsErrorMessage(object fileName, string errorMessages)
            : base(Severity.ERROR)
        {
            ModuleName = "VeosCore";
            MainModuleNumber = 99;
            SubModuleNumber = 1530;
            MessageCode = 25;
            DialogFormat = DialogFormat.MSGERR;

            // The file name is added before the error text, so it becomes the first message
            // parameter.
            AddParameter(fileName);
            AddParameter(errorMessages);
        }
    }

}
