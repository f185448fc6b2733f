using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.Misc
{
    /// <summary>
    /// Holds the handlers of an event; a value type, so a field of it needs no construction.
    /// </summary>
    public struct EventWrapper<A, B>
    {
        public event VoidFunctor<A, B> Event;

        /// <summary>Calls every handler; without handlers nothing happens.</summary>
        public void RaiseEvent(A sender, B args)
        {
            Event?.Invoke(sender, args);
        }
    }
}
