using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Base class of Pool component error messages.
    /// </summary>
    public abstract class PoolBaseErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolBaseErrorMessage"/> object.
        /// </summary>
        /// <param name="messageCode">The message code of this message.</param>
        /// <param name="dialogFormat">The dialog format of this message.</param>
        /// <exception cref="System.ArgumentException">The parameter <paramref name="messageCode"/> is not valid.</exception>
        protected PoolBaseErrorMessage(int messageCode, DialogFormat dialogFormat)
        {
            // Every Pool error message carries the same module name and numbers, so only the
            // message code and dialog format differ between subclasses.
            this.ModuleName = PoolModuleInformation.ModuleName;
            this.MainModuleNumber = PoolModuleInformation.MainModuleNumber;
            this.SubModuleNumber = PoolModuleInformation.SubModuleNumber;

            // Code and format are assigned after the module identity; the documented
            // ArgumentException for an invalid code comes from the base MessageCode setter.
            this.MessageCode = messageCode;
            this.DialogFormat = dialogFormat;
        }
    }
}
