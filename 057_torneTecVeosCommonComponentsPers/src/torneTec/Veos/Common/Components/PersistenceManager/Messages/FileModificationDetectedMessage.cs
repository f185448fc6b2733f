using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Common.Components.PersistenceManager.Properties;

namespace torneTec.Veos.Common.Components.PersistenceManager.Messages
{
    /// <summary>
    /// Describes the message which occurs when a modified file was detected. 
    /// </summary>
    public class FileModificationDetectedMessage : OffSimRawMessage
    {
        #region Public Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FileModificationDetectedMessage"/> class.
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        /// <param name="filePath">The file path.</param>
        public FileModificationDetectedMessage(string fileName, string filePath)
            : base(Severity.Error)
        {
            // The numbers below, together with the module name, identify this message; the codes
            // 20 to 23 in this folder share module 99 and submodule 1800 and differ only by
            // message code, so each code must stay distinct.
            DialogFormat = DialogFormat.Format3;
            MainModuleNumber = 99;
            SubModuleNumber = 1800;
            ModuleName = "PersistenceManager";
            MessageCode = 20;
            // The path goes in as the "url" parameter; the file name argument is not passed on to
            // the message.
            AddParameter(new OffSimMessageParameter("url", filePath));
        }

        #endregion
    }
}
