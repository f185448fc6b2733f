using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.Steerer
{
    /// <summary>
    /// Lets an operation go on until <see cref="Cancel"/> is called.
    /// </summary>
    public class SimpleSteerer : ISteerer
    {
        private volatile bool cancelled;

        public bool IsCancelled => cancelled;

        public void Cancel()
        {
            cancelled = true;
        }

        public bool Continue()
        {
            return !cancelled;
        }
    }
}
