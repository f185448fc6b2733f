/*
 * Supplies the test database's signal chain type by inheriting all behaviour from
 * ForestBasedSignalChain; it adds only a public parameterless constructor and has no members or
 * state of its own.
 */
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.Containers;
using torneTec.Common.Foundation.BasicDataStructures.Function;
using torneTec.Common.Foundation.BasicDataStructures.Property;
using torneTec.Common.Foundation.BasicDataStructures.SignalChain;
using torneTec.Common.Foundation.BasicDataStructures.Transaction;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Common.Foundation.TestDatabase
{
  /// <summary>
  /// A simple (forest based) signal chain impl class.
  /// </summary>
  internal class SimpleSignalChainImpl<T> : 
    ForestBasedSignalChain<T>
  {
    public SimpleSignalChainImpl()
    {
    }

  }
}
