using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Base class of Pool component error messages.
    /// </summary>
    public abstract class PoolBaseSevereErrorMessage : SevereErrorMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolBaseSevereErrorMessage"/> object.
        /// </summary>
        /// <param name="messageCode">The message code of this message.</param>
        /// <param name="dialogFormat">The dialog format of this message.</param>
        /// <exception cref="System.ArgumentException">The parameter <paramref name="messageCode"/> is not valid.</exception>
        protected PoolBaseSevereErrorMessage(int messageCode, DialogFormat dialogFormat)
        {            
            // Severe errors share the Pool main and sub module numbers; no ModuleName is assigned
            // in this constructor.
            this.MainModuleNumber = PoolModuleInformation.MainModuleNumber;
            this.SubModuleNumber = PoolModuleInformation.SubModuleNumber;

            // Message code and dialog format come from the derived class, such as 1015 for the SQL
            // Server access problem.
            this.MessageCode = messageCode;
            this.DialogFormat = dialogFormat;
        }
    }
}
