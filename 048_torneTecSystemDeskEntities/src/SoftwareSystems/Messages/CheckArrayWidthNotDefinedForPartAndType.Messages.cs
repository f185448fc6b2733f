using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{

    /// <summary>
    /// This message is used if the <see cref="DataConsistencyValue.Part"/> is set to value 'Array' but the <see cref="DataConsistencyValue.ArrayWidth"/> is not defined.
    /// </summary>
    public class CheckArrayWidthNotDefinedForPartAndTypeMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.        
        /// </summary>
        public CheckArrayWidthNotDefinedForPartAndTypeMessage()
            : base(Severity.Error)
        {
            // Error severity with code 1059. The message takes no parameters, so the data
            // consistency entry with the missing width is not named.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1059;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
