using System;

namespace torneTec.Common.Foundation.Misc
{
    public static partial class DynamicDelegateInvoker
    {
        /// <summary>Raises an event of EventHandler&lt;T&gt; handler by handler, as InvokeEvent does.</summary>
        public static void InvokeEvent<T>(EventHandler<T> handlers, object sender, T e) where T : EventArgs
        {
            InvokeEvent((Delegate)handlers, sender, e);
        }
    }
}
