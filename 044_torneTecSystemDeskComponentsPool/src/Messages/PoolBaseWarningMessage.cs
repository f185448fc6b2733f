using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Base class of Pool component warning messages.
    /// </summary>
    public abstract class PoolBaseWarningMessage : WarningMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolBaseWarningMessage"/> object.
        /// </summary>
        /// <param name="messageCode">The message code of this message.</param>
        /// <param name="dialogFormat">The dialog format of this message.</param>
        /// <exception cref="System.ArgumentException">The parameter <paramref name="messageCode"/> is not valid.</exception>
        protected PoolBaseWarningMessage(int messageCode, DialogFormat dialogFormat)
        {
            // Warnings share the Pool module numbers; no ModuleName is assigned in this
            // constructor.
            this.MainModuleNumber = PoolModuleInformation.MainModuleNumber;
            this.SubModuleNumber = PoolModuleInformation.SubModuleNumber;

            // Derived warnings such as RedirectProjectLocationWarningMessage pass fixed codes, for
            // example 1024.
            this.MessageCode = messageCode;
            this.DialogFormat = dialogFormat;
        }
    }
}
