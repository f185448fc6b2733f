/*
 * Keeps a named registry of read sets for the test core model and reports when they change. Writes
 * go through SetReadSet inside a TransactionScope and are recorded in the model's change args.
 * ProcessCoreEvent raises this registry's event only when a Changed event lists read-set changes.
 * ReadSet XML nodes are parsed into property-based read sets rooted at a given ID. Names can also
 * be filled by a default function that creates a new Set<T>.
 */
namespace torneTec.Common.Foundation.TestDatabase
{
  using torneTec.Common.Foundation.BasicDataStructures.Containers;
  using torneTec.Common.Foundation.BasicDataStructures.Function;
  using torneTec.Common.Foundation.BasicDataStructures.Property;
  using torneTec.Common.Foundation.BasicDataStructures.ReadSet;
  using torneTec.Common.Foundation.BasicDataStructures.Transaction;
  using torneTec.Common.Foundation.BasicDataStructureInterfaces;
  using torneTec.Common.Foundation.FundamentalTypes;

  internal class ReadSets<T> : SimpleProperty<string, IReadSet<T>>
  {
    public bool SetReadSet(Pair<string, IReadSet<T>> p)
    {
      using (TransactionScope scope = new TransactionScope(m_CoreModel))
      {
        m_CoreModel.ChangedEventArgs.AddReadSetsChange(p);
        return m_Dictionary.Set(p);
      }
    }

    public ReadSets(TestCoreModel<T> cM)
    {
      this.m_CoreModel = cM;
      this.m_CoreModel.Changed += new VoidFunctor<object, TestCoreModelChangedEventArgs<T>>(this.ProcessCoreEvent);
      this.m_CoreModel.DOMParser.AddParseFunctor("ReadSet", new Functor<DOMParser<T>.IEnvironment, System.Xml.XmlNode, object>(this.ParseReadSet));
      this.m_Dictionary = new ExtendedDictionary<string, IReadSet<T>>();
      // The default function stores its new read set through SetterFunction, so a read set created
      // for a name is also registered and counted as a change.
      m_Dictionary.DefaultFunction = new SimpleFunction<string, IReadSet<T>>(ConstructAndRegisterDefaultReadSet);
      base.GetterFunction = m_Dictionary;
      base.SetterFunction = new SimpleFunction<Pair<string, IReadSet<T>>, bool>(this.SetReadSet);
    }

    public void ProcessCoreEvent(object core, TestCoreModelChangedEventArgs<T> eA)
    {
      if (!(eA.ReadSetsChanges.GetEnumerator().MoveNext()))
      {
        return;
      }
      SimplePropertyChangedEventArgs<string, IReadSet<T>> eventArgs = new SimplePropertyChangedEventArgs<string, IReadSet<T>>();
      base.RaiseEvent(eventArgs);
    }

    private object ParseReadSet(DOMParser<T>.IEnvironment env, System.Xml.XmlNode node)
    {
      System.Xml.XmlAttribute nameAtt = (System.Xml.XmlAttribute)node.Attributes["Name"];
      if (nameAtt == null)
      {
        return null;
      }
      System.Xml.XmlAttribute rootIDAtt = (System.Xml.XmlAttribute)node.Attributes["RootID"];
      if (rootIDAtt == null)
      {
        return null;
      }
      System.Xml.XmlAttribute propertyAtt = (System.Xml.XmlAttribute)node.Attributes["ParentProperty"];
      if (propertyAtt == null)
      {
        return null;
      }
      // All three attributes are required. For example, <ReadSet Name="r" RootID="x"
      // ParentProperty="p"/> takes parent property "p" from the model's registry, roots the read
      // set at Create("x") and stores it under "r".
      IProperty<T, T> prop = env.CoreModel.ParentProperties.GetterFunction.Apply(propertyAtt.InnerText);
      T rootID = env.CoreModel.Create(rootIDAtt.InnerText);
      IReadSet<T> readSet = new PropertyBasedReadSet<T, T>(prop, rootID);
      // Stored through SetReadSet, so a parsed read set adds a read-sets change to the event
      // args.
      SetReadSet(new Pair<string, IReadSet<T>>(nameAtt.InnerText, readSet));
      return readSet;
    }

    public IReadSet<T> ConstructAndRegisterDefaultReadSet(string name)
    {
      var ret = this.CreateDefaultReadSet();
      this.SetterFunction.Apply(new Pair<string, IReadSet<T>>(name, ret));
      return ret;
    }

    public virtual IReadSet<T> CreateDefaultReadSet()
    {
      return new Set<T>();
    }

    private ExtendedDictionary<string, IReadSet<T>> m_Dictionary;
    private TestCoreModel<T> m_CoreModel;
  }
}
