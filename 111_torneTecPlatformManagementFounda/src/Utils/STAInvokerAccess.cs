using torneTec.Common.Automation;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// The invoker of the thread that first used platform management (the host's STA thread):
    /// calls from other threads are marshalled to it.
    /// </summary>
    public static class STAInvokerAccess
    {
        private static STAInvoker staInvoker;

        public static STAInvoker STAInvoker
        {
            get
            {
                if (staInvoker == null)
                {
                    staInvoker = new STAInvoker();
                }

                return staInvoker;
            }
        }
    }
}
