using torneTec.Veos.Common.Components.PersistenceManager.Properties;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Components.PersistenceManager.Messages
{
    /// <summary>
    /// Describes the message which occurs when a possibly tampered file was recognized. 
    /// </summary>
    public class TamperedFileDetectedMessage : OffSimRawMessage
    {
        #region Public Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TamperedFileDetectedMessage"/> class.
        /// </summary>
        public TamperedFileDetectedMessage()
            : base(Severity.Error)
        {
            // Code 22 distinguishes a possibly tampered file from a merely modified one (code 20);
            // unlike that message it carries no file path parameter.
            DialogFormat = DialogFormat.Format3;
            MainModuleNumber = 99;
            SubModuleNumber = 1800;
            ModuleName = "PersistenceManager";
            MessageCode = 22;
        }

        #endregion
    }
}
