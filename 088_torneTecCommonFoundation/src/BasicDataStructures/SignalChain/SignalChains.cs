using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.SignalChain
{
    /// <summary>
    /// A signal chain held in forests: the columns in order, the pin forests and the connection
    /// forests. Changes of the columns are passed on.
    /// </summary>
    public class ForestBasedSignalChain<T> : ISignalChain<T>
    {
        private readonly List<IForest<T>> columns = new List<IForest<T>>();

        public event VoidFunctor<ISignalChain<T>, SignalChainChangedEventArgs<T>> Changed;

        public IEnumerable<IForest<T>> Columns => columns.ToList();

        public IForest<T> LeftPinForest { get; set; }

        public IForest<T> RightPinForest { get; set; }

        public IProperty<T, IPinDirection> PinDirectionProperty { get; set; }

        public IForest<T> ConnectionsOfPinForest { get; set; }

        public IForest<T> PinsOfConnectionForest { get; set; }

        /// <summary>Appends a column; with <paramref name="raiseChanged"/> the chain reports the change at once.</summary>
        public void AddColumn(IForest<T> column, bool raiseChanged)
        {
            columns.Add(column);
            column.Changed += (sender, e) => RaiseEvent(new SignalChainChangedEventArgs<T>());
            if (raiseChanged)
            {
                RaiseEvent(new SignalChainChangedEventArgs<T>());
            }
        }

        public void RaiseEvent(SignalChainChangedEventArgs<T> e)
        {
            Changed?.Invoke(this, e);
        }
    }

    /// <summary>
    /// A signal chain that makes every call to another chain take time, to model expensive
    /// calls: the data delay of the call's argument when a data delay functor is set, the call
    /// delay otherwise. With <see cref="DelayFunctions"/> the calls on its forests are delayed
    /// too.
    /// </summary>
    public class DelayedSignalChain<T> : ISignalChain<T>
    {
        private readonly ISignalChain<T> inner;

        public DelayedSignalChain(ISignalChain<T> inner)
        {
            this.inner = inner;
            inner.Changed += (sender, e) => Changed?.Invoke(this, e);
        }

        public event VoidFunctor<ISignalChain<T>, SignalChainChangedEventArgs<T>> Changed;

        public TimeSpan CallDelay { get; set; }

        public Functor<object, TimeSpan> DataDelayFunctor { get; set; }

        public bool DelayFunctions { get; set; }

        public IEnumerable<IForest<T>> Columns
        {
            get
            {
                Wait(null);
                return inner.Columns.Select(Wrap).ToList();
            }
        }

        public IForest<T> LeftPinForest => Get(inner.LeftPinForest);

        public IForest<T> RightPinForest => Get(inner.RightPinForest);

        public IProperty<T, IPinDirection> PinDirectionProperty
        {
            get
            {
                Wait(null);
                return inner.PinDirectionProperty;
            }
        }

        public IForest<T> ConnectionsOfPinForest => Get(inner.ConnectionsOfPinForest);

        public IForest<T> PinsOfConnectionForest => Get(inner.PinsOfConnectionForest);

        internal void Wait(object argument)
        {
            var dataDelay = DataDelayFunctor;
            Thread.Sleep(argument != null && dataDelay != null ? dataDelay(argument) : CallDelay);
        }

        private IForest<T> Get(IForest<T> forest)
        {
            Wait(null);
            return Wrap(forest);
        }

        private IForest<T> Wrap(IForest<T> forest)
        {
            return forest == null || !DelayFunctions ? forest : new DelayedForest(this, forest);
        }

        private sealed class DelayedForest : IForest<T>
        {
            private readonly DelayedSignalChain<T> owner;
            private readonly IForest<T> forest;

            public DelayedForest(DelayedSignalChain<T> owner, IForest<T> forest)
            {
                this.owner = owner;
                this.forest = forest;
            }

            public event VoidFunctor<IForest<T>, ForestChangedEventArgs<T>> Changed
            {
                add { forest.Changed += value; }
                remove { forest.Changed -= value; }
            }

            public IEnumerable<T> TopNodes
            {
                get
                {
                    owner.Wait(null);
                    return forest.TopNodes;
                }
            }

            public IEnumerable<T> Children(T t)
            {
                owner.Wait(t);
                return forest.Children(t);
            }
        }
    }
}
