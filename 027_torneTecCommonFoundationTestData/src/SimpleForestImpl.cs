/*
 * A forest whose top nodes and, optionally, children come from functors, with handlers that turn
 * outside notifications into forest change events.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.Foundation.TestDatabase
{
  using torneTec.Common.Foundation.BasicDataStructures.Forest;
  using torneTec.Common.Foundation.BasicDataStructureInterfaces;

  internal class SimpleForestImpl<T> : FunctorBasedForest<T>
  {
    public SimpleForestImpl(Functor<IEnumerable<T>> topNodesFct)
      : base(topNodesFct)
    {
    }

    public SimpleForestImpl(Functor<IEnumerable<T>> topNodesFct, Functor<T, IEnumerable<T>> childrenFct)
      : base(topNodesFct, childrenFct)
    {
    }

    /// <summary>
    /// This raises on every model Changed event without checking what changed, unlike the
    /// registries.
    /// </summary>
    public void ProcessCoreEvent(object core, TestCoreModelChangedEventArgs<T> eA)
    {
      SimpleForestChangedEventArgs<T> e = new SimpleForestChangedEventArgs<T>();
      base.RaiseEvent(e);
    }

    public void ProcessTopNodesChanged(object sender, EventArgs eA)
    {
      // Both handlers raise with null args, so subscribers get no details of the change.
      base.RaiseEvent((ForestChangedEventArgs<T>)null);
    }

    public void ProcessChildrenChanged(object sender, EventArgs eA)
    {
      base.RaiseEvent((ForestChangedEventArgs<T>)null);
    }
  }
}
