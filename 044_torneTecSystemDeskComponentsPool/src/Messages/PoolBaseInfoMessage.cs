using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Base class of Pool component infomation messages.
    /// </summary>
    public abstract class PoolBaseInfoMessage : InfoMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolBaseInfoMessage"/> object.
        /// </summary>
        /// <param name="messageCode">The message code of this message.</param>
        /// <param name="dialogFormat">The dialog format of this message.</param>
        /// <exception cref="System.ArgumentException">The parameter <paramref name="messageCode"/> is not valid.</exception>
        protected PoolBaseInfoMessage(int messageCode, DialogFormat dialogFormat, string info):base(info)
        {
            // Unlike the error base, no ModuleName is set here; the info text is passed to the
            // InfoMessage base constructor.
            this.MainModuleNumber = PoolModuleInformation.MainModuleNumber;
            this.SubModuleNumber = PoolModuleInformation.SubModuleNumber;

            // Set after the module numbers, the same order as the other Pool message bases; an
            // invalid code raises ArgumentException.
            this.MessageCode = messageCode;
            this.DialogFormat = dialogFormat;
        }
    }
}
