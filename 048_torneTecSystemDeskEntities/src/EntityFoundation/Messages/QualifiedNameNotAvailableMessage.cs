using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    ///   <para> This class represents the  
    ///     "QualifiedName is not available for this Element."
    ///     message.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when QualifiedName is not available for this Element.
    /// </remarks>
    public class QualifiedNameNotAvailableMessage : RawMessage
    {
        /// <summary>
        ///   <para>Initializes a new instance of the
        ///     <b>QualifiedNameNotAvailableMessage</b>
        ///     class.</para>
        /// </summary>
        public QualifiedNameNotAvailableMessage()
            : base(Severity.Error)
        {
            // Shared module numbers; code 1066 identifies a missing qualified name.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1066;
            this.DialogFormat = DialogFormat.Plain;
        }
    }
}
