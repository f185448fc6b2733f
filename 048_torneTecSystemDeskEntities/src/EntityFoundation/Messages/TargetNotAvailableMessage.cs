using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    ///   <para> This class represents the  
    ///     "Target not available."
    ///     message.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when the Target is not available.
    /// </remarks>
    public class TargetNotAvailableMessage : RawMessage
    {
        /// <summary>
        ///   <para>Initializes a new instance of the
        ///     <b>TargetNotAvailableMessage</b>
        ///     class.</para>
        /// </summary>
        public TargetNotAvailableMessage()
            : base(Severity.Error)
        {
            // Module numbers match the name messages; code 1046 identifies a missing target and
            // must stay distinct from the library code 1090 below.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1046;
            this.DialogFormat = DialogFormat.Plain;
        }
    }

    /// <summary>
    ///   <para> This class represents the  
    ///     "Library not loaded."
    ///     message.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when the library is not loaded.
    /// </remarks>
    public class LibraryLinkNotAvailableMessage : RawMessage
    {
        /// <summary>
        ///   <para>Initializes a new instance of the
        ///     <b>LibraryLinkNotAvailableMessage</b>
        ///     class.</para>
        /// </summary>
        public LibraryLinkNotAvailableMessage()
            : base(Severity.Error)
        {
            // Lives in the same file as the target message but carries its own code, 1090, so the
            // two can be told apart in the log.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1090;
            this.DialogFormat = DialogFormat.Plain;
        }
    }
}
