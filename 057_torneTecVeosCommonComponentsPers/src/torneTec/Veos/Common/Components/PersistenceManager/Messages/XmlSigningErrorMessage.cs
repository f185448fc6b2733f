using torneTec.Veos.Common.Components.PersistenceManager.Properties;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Components.PersistenceManager.Messages
{
    /// <summary>
    /// Describes the message which occurs when signing an xml failed. 
    /// </summary>
    public class XmlSigningErrorMessage : OffSimRawMessage
    {
        #region Public Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlSigningErrorMessage"/> class.
        /// </summary>
        public XmlSigningErrorMessage()
            : base(Severity.Error)
        {
            // Same module and submodule as the other persistence messages; code 21 marks a signing
            // failure, and no parameter is attached, so the dialog has no file to name.
            DialogFormat = DialogFormat.Format3;
            MainModuleNumber = 99;
            SubModuleNumber = 1800;
            ModuleName = "PersistenceManager";
            MessageCode = 21;
        }

        #endregion
    }
}
