using System;
using System.Collections.Generic;

namespace torneTec.Common.Foundation.BasicDataStructureInterfaces
{
    /// <summary>
    /// Direction of a pin of a signal chain.
    /// </summary>
    public interface IPinDirection
    {
    }

    /// <summary>
    /// A signal chain: columns of forests between the left and the right pins, the direction of
    /// each pin and the connections between pins.
    /// </summary>
    public interface ISignalChain<T>
    {
        IEnumerable<IForest<T>> Columns { get; }

        IForest<T> LeftPinForest { get; }

        IForest<T> RightPinForest { get; }

        IProperty<T, IPinDirection> PinDirectionProperty { get; }

        IForest<T> ConnectionsOfPinForest { get; }

        IForest<T> PinsOfConnectionForest { get; }

        event VoidFunctor<ISignalChain<T>, SignalChainChangedEventArgs<T>> Changed;
    }

    /// <summary>
    /// Tells that a signal chain changed.
    /// </summary>
    public class SignalChainChangedEventArgs<T> : EventArgs
    {
    }
}
