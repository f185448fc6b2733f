using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    /// <summary>
    ///   Message object with the text "SystemSignalRef cannot be null!"
    /// </summary>
    public class SystemSignalRefCannotBeNullMessage : RawMessage
    {
        #region Constructors

        /// <summary>
        ///   Initializes a new
        ///   <see cref="SystemSignalRefCannotBeNullMessage" />
        ///   instance.
        /// </summary>
        public SystemSignalRefCannotBeNullMessage()
            : base(Severity.Error)
        {
            // The module name and the three numbers together identify this message; changing any
            // of them detaches it from its registered text.
            this.ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1049;
            DialogFormat = DialogFormat.None;
        }

        #endregion
    }
}
