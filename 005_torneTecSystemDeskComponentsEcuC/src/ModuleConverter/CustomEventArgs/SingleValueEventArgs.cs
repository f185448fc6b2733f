/*
 * Generic event data that wraps a single value of type T, stored unchanged and exposed read-only.
 */
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.CustomEventArgs
{
    internal class SingleValueEventArgs<T> : EventArgs
    {
        public T Value { get; }

        public SingleValueEventArgs(T value)
        {
            Value = value;
        }
    }
}
