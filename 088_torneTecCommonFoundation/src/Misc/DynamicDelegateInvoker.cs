using System;
using System.ComponentModel;

namespace torneTec.Common.Foundation.Misc
{
    /// <summary>
    /// Raises an event handler by handler: each one is called on its own (on its control's thread
    /// when it belongs to a control that needs that), so an event of any delegate type can be
    /// raised through one method.
    /// </summary>
    public static partial class DynamicDelegateInvoker
    {
        public static void InvokeEvent(Delegate handlers, object sender, EventArgs e)
        {
            if (handlers == null)
            {
                return;
            }

            foreach (Delegate handler in handlers.GetInvocationList())
            {
                var target = handler.Target as ISynchronizeInvoke;
                if (target != null && target.InvokeRequired)
                {
                    target.Invoke(handler, new object[] { sender, e });
                }
                else
                {
                    handler.DynamicInvoke(sender, e);
                }
            }
        }
    }
}
