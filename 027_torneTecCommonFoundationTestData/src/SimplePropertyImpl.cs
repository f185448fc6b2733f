/*
 * Stores one property's values per entity in a dictionary that can fall back to a default functor
 * for entities without a stored value. Each set is buffered in m_Changes inside a core-model
 * transaction scope. When the core raises Changed, ProcessCoreEvent takes the buffer and raises
 * this property's event only if it held anything, while a core suppression request discards the
 * buffer. String getter and setter wrappers expose the same values as text for XML import.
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
  /// An impl class for a simple object-property.
  /// </summary>
  internal class SimplePropertyImpl<T> : 
    SimpleProperty<T, object>
  {
    /// <summary>
    /// No default functor and no caching.
    /// </summary>
    public SimplePropertyImpl(TestCoreModel<T> cM) : this(cM, null, false) { }

    public SimplePropertyImpl(TestCoreModel<T> cM, Functor<T, object> defaultValueFunctor, bool cacheCalculatedValues)
    {
      m_CoreModel = cM;
      m_CoreModel.Changed += this.ProcessCoreEvent;

      m_CoreModel.SuppressChangeNotificationsEvent += this.ProcessSuppressChangeNotifications;

      // create dictionary
      m_Dictionary = new ExtendedDictionary<T, object>();
      m_Dictionary.SetDefaultFunction(defaultValueFunctor);
      m_Dictionary.CacheCaculatedValue = cacheCalculatedValues;

      // fill propertybase parts
      GetterFunction = m_Dictionary;
      SetterFunction = new
        SimpleFunction<Pair<T, object>, bool>(
        this.SetSimpleProperty);

      StringGetterFunction =
        new SimpleFunction<T, string>(this.GetSimpleProperty);
      StringSetterFunction =
        new SimpleFunction<Pair<T, string>, bool>(this.SetSimpleProperty);

      m_Changes = new System.Collections.Generic.List<Pair<T, object>>();
    }

    public bool SetSimpleProperty(Pair<T, object> p)
    {
      using (TransactionScope s = new TransactionScope(m_CoreModel))
      {
        m_Changes.Add(p);
        return m_Dictionary.Set(p);
      }
    }

    public bool SetSimpleProperty(Pair<T, string> p)
    {
      Pair<T, object> p1 = new Pair<T, object>(p.First, p.Second);
      return SetSimpleProperty(p1);
    }

    /// <summary>
    /// Returns null when the entity has no value; otherwise the value's ToString, so a stored int 5
    /// reads back as "5".
    /// </summary>
    public string GetSimpleProperty(T t)
    {
      object o = m_Dictionary.Apply(t);
      if (o == null) return null;
      return o.ToString();
    }

    public void ProcessCoreEvent(object core, TestCoreModelChangedEventArgs<T> eA)
    {
      // The buffer is swapped out before the empty check, so every core Changed leaves it empty.
      System.Collections.Generic.List<Pair<T, object>> changes = m_Changes;
      m_Changes = new System.Collections.Generic.List<Pair<T, object>>();
      if (changes.Count == 0) return;

      SimplePropertyChangedEventArgs<T, object> eaCore = new
        SimplePropertyChangedEventArgs<T, object>();
      RaiseEvent(eaCore);
    }

    #region Transaction Handling

    /// <summary>
    /// Dropping the buffer means the next core Changed raises no event for these sets.
    /// </summary>
    public void ProcessSuppressChangeNotifications(object core)
    {
      m_Changes = new System.Collections.Generic.List<Pair<T, object>>();
    }

    #endregion

    #region Data Members

    private TestCoreModel<T> m_CoreModel;
    private ExtendedDictionary<T, object> m_Dictionary;
    private System.Collections.Generic.List<
      Pair<T, object>> m_Changes;

    #endregion

  }
}
