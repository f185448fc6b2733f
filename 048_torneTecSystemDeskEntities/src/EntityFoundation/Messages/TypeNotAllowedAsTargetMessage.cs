using System;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    ///   <para> This class represents the  
    ///     "Type is not allowed as target type."
    ///     message.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when Type is not allowed as target type.
    /// </remarks>
    public class TypeNotAllowedAsTargetMessage : RawMessage
    {
        /// <summary>
        ///   <para>Initializes a new instance of the
        ///     <b>TypeNotAllowedAsTargetMessage</b>
        ///     class.</para>
        /// </summary>
        public TypeNotAllowedAsTargetMessage(string Type)
            : base(Severity.Error)
        {
            // Shared module numbers; code 1086 identifies a disallowed target type.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1086;
            this.DialogFormat = DialogFormat.Plain;
            
            // The rejected type name is the single parameter of this message.
            this.AddParameter(Type);
        }
    }
}
