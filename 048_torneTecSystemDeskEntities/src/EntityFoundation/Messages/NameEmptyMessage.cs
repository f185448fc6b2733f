using System;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    ///   <para> This class represents the  
    ///     "Name of an Object is empty."
    ///     message.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when Name of an Object is empty.
    /// </remarks>
    public class NameEmptyMessage : RawMessage
    {
        /// <summary>
        ///   <para>Initializes a new instance of the
        ///     <b>NameEmptyMessage</b>
        ///     class.</para>
        /// </summary>
        public NameEmptyMessage()
            : base(Severity.Error)
        {
            // Module identity matches the other name messages; code 1061 marks the empty-name case
            // and must stay unique within the module.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1061;
            this.DialogFormat = DialogFormat.Plain;
        }
    }
}
