using System;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
    public partial interface IMessageWrapper
    {
        /// <summary>
        /// Opens a context under <paramref name="contextMessage"/>: a lazy one (as
        /// <see cref="CreateLazyContext(BaseMessage, Func{bool, IContext, bool}, IMessageBrowserDialog)"/>,
        /// without a message browser) when <paramref name="lazy"/> is true, else as
        /// <see cref="CreateContext(BaseMessage)"/>.
        /// </summary>
        IContext CreateContext(BaseMessage contextMessage, bool lazy, Func<bool, IContext, bool> showMessageBrowser);
    }

    public partial class MessageWrapper
    {
        public IContext CreateContext(BaseMessage contextMessage, bool lazy, Func<bool, IContext, bool> showMessageBrowser)
        {
            return lazy ? CreateLazyContext(contextMessage, showMessageBrowser, null) : CreateContext(contextMessage);
        }
    }
}
