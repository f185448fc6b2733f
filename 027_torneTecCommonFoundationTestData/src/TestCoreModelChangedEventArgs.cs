/*
 * Collects the changes of one core-model change notification in eight sets, each created empty by
 * the constructor. Producers fill the six sets of pairs through the Add methods, while new and
 * removed core objects can only be filled through the sets their properties return. Every property
 * hands out the field's own set rather than a copy, so readers see additions made after they
 * fetched it.
 */
using System;

using torneTec.Common.Foundation.BasicDataStructures.Containers;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Common.Foundation.TestDatabase
{
  /// <summary>
  /// Args object for CoreModelChangedEventHandler.
  /// </summary>
  public class TestCoreModelChangedEventArgs<T> : EventArgs
  {
    /// <summary>
    /// Each of the six change sets holds pairs whose first item is a string and whose second is the
    /// changed property, forest, chain or read set.
    /// </summary>
    private Set<Pair<string, IProperty<T, object>>> m_SimplePropertiesChanges;
    private Set<Pair<string, IProperty<T, T>>>      m_ParentPropertiesChanges;
    private Set<Pair<string, IForest<T>>>           m_ForestsChanges;
    private Set<Pair<string, ILevelledForest<T>>>   m_LevelledForestsChanges;
    private Set<Pair<string, ISignalChain<T>>>      m_SignalChainsChanges;
    private Set<Pair<string, IReadSet<T>>>          m_ReadSetsChanges;
    private Set<T>                                  m_NewCoreObjects;
    /// <summary>
    /// Removed objects reverse that pair order: the core object comes first and its string second.
    /// </summary>
    private Set<Pair<T, string>>                    m_RemovedCoreObjects;
    
    public Set<Pair<string, IProperty<T, object>>> SimplePropertiesChanges
    {
      get
      {
        return m_SimplePropertiesChanges;
      }
    }

    /// <summary>
    /// Adds to the set built in the constructor; the fields are assigned nowhere else, so this call
    /// never meets null.
    /// </summary>
    public void AddSimplePropertiesChange(Pair<string, IProperty<T, object>> p)
    {
      m_SimplePropertiesChanges.Add(p);
    }

    public Set<Pair<string, IProperty<T, T>>> ParentPropertiesChanges
    {
      get
      {
        return m_ParentPropertiesChanges;
      }
    }

    public void AddParentPropertiesChange(Pair<string, IProperty<T, T>> p)
    {
      m_ParentPropertiesChanges.Add(p);
    }

    public Set<Pair<string, IForest<T>>> ForestsChanges
    {
      get
      {
        return m_ForestsChanges;
      }
    }

    public void AddForestsChange(Pair<string, IForest<T>> p)
    {
      m_ForestsChanges.Add(p);
    }

    public Set<Pair<string, ILevelledForest<T>>> LevelledForestsChanges
    {
      get
      {
        return m_LevelledForestsChanges;
      }
    }

    public void AddLevelledForestsChange(Pair<string, ILevelledForest<T>> p)
    {
      m_LevelledForestsChanges.Add(p);
    }

    public Set<Pair<string, ISignalChain<T>>> SignalChainsChanges
    {
      get
      {
        return m_SignalChainsChanges;
      }
    }

    public void AddSignalChainsChange(Pair<string, ISignalChain<T>> p)
    {
      m_SignalChainsChanges.Add(p);
    }

    public Set<Pair<string, IReadSet<T>>> ReadSetsChanges
    {
      get
      {
        return m_ReadSetsChanges;
      }
    }

    public void AddReadSetsChange(Pair<string, IReadSet<T>> p)
    {
      m_ReadSetsChanges.Add(p);
    }

    /// <summary>
    /// New core objects have no Add method, so callers add to this returned set directly.
    /// </summary>
    public Set<T> NewCoreObjects
    {
      get
      {
        return m_NewCoreObjects;
      }
    }

    public Set<Pair<T, string>> RemovedCoreObjects
    {
      get
      {
        return m_RemovedCoreObjects;
      }
    }

    /// <summary>
    /// All eight sets must be created here, before any adder or getter runs; a field left
    /// unassigned would make its Add method throw NullReferenceException.
    /// </summary>
    public TestCoreModelChangedEventArgs()
    {
      m_SimplePropertiesChanges = new Set<Pair<string, IProperty<T, object>>>();
      m_ParentPropertiesChanges = new Set<Pair<string, IProperty<T, T>>>();
      m_ForestsChanges = new Set<Pair<string, IForest<T>>>();
      m_LevelledForestsChanges = new Set<Pair<string, ILevelledForest<T>>>();
      m_SignalChainsChanges = new Set<Pair<string, ISignalChain<T>>>();
      m_ReadSetsChanges = new Set<Pair<string, IReadSet<T>>>();
      m_NewCoreObjects = new Set<T>();
      m_RemovedCoreObjects = new Set<Pair<T, string>>();
    }
  }
}
