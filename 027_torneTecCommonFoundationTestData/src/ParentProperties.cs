/*
 * Keeps a named registry of parent properties for the test core model, each property a mapping
 * from one T to another, and reports changes to them. ParentProperties stores the properties by
 * name, parses ParentProperty XML nodes, and raises its event only when the model's Changed args
 * list parent-property changes. ParentPropertyImpl holds one mapping, buffers its own writes
 * between model events, and raises its event when that buffer was not empty. Writes in both
 * classes run inside a TransactionScope on the shared model.
 */
using System.Collections.Generic;

namespace torneTec.Common.Foundation.TestDatabase
{
  using torneTec.Common.Foundation.BasicDataStructures.Containers;
  using torneTec.Common.Foundation.BasicDataStructures.Function;
  using torneTec.Common.Foundation.BasicDataStructures.Property;
  using torneTec.Common.Foundation.BasicDataStructures.Transaction;
  using torneTec.Common.Foundation.BasicDataStructureInterfaces;
  using torneTec.Common.Foundation.FundamentalTypes;

  internal class ParentProperties<T> : SimpleProperty<string, IProperty<T, T>>
  {
    public bool SetParentProperty(Pair<string, IProperty<T, T>> p)
    {
      using (TransactionScope scope = new TransactionScope(m_CoreModel))
      {
        m_CoreModel.ChangedEventArgs.AddParentPropertiesChange(p);
        return m_Dictionary.Set(p);
      }
    }

    public ParentProperties(TestCoreModel<T> cM)
    {
      this.m_CoreModel = cM;
      this.m_CoreModel.Changed += new VoidFunctor<object, TestCoreModelChangedEventArgs<T>>(this.ProcessCoreEvent);
      this.m_CoreModel.DOMParser.AddParseFunctor("ParentProperty", new Functor<DOMParser<T>.IEnvironment, System.Xml.XmlNode, object>(this.ParseParentProperty));
      this.m_Dictionary = new ExtendedDictionary<string, IProperty<T, T>>();
      // The default function is ConstructAndRegisterDefaultProperty, which stores its new property
      // through SetterFunction, so a property created this way is also recorded as a change.
      m_Dictionary.DefaultFunction = new SimpleFunction<string, IProperty<T, T>>(ConstructAndRegisterDefaultProperty);
      base.GetterFunction = m_Dictionary;
      base.SetterFunction = new SimpleFunction<Pair<string, IProperty<T, T>>, bool>(this.SetParentProperty);
    }

    public void ProcessCoreEvent(object core, TestCoreModelChangedEventArgs<T> eA)
    {
      // This only checks whether the model's list of parent-property changes has at least one
      // entry; the raised args carry no details of which entries changed.
      if (!(eA.ParentPropertiesChanges.GetEnumerator().MoveNext()))
      {
        return;
      }
      SimplePropertyChangedEventArgs<string, IProperty<T, T>> eventArgs = new SimplePropertyChangedEventArgs<string, IProperty<T, T>>();
      base.RaiseEvent(eventArgs);
    }

    private object ParseParentProperty(DOMParser<T>.IEnvironment env, System.Xml.XmlNode node)
    {
      System.Xml.XmlAttributeCollection attList = node.Attributes;
      System.Xml.XmlNode idAtt = attList.GetNamedItem("ID");
      if (idAtt == null)
      {
        return null;
      }
      System.Xml.XmlNode propertyAtt = attList.GetNamedItem("Property");
      if (propertyAtt == null)
      {
        return null;
      }
      // The ID text becomes the key and the node text becomes the value in the property named by
      // Property. For example, <ParentProperty ID="a" Property="p">b</ParentProperty> applies
      // (Create("a"), Create("b")) to property "p" and returns the created value. The result is
      // null when an attribute is missing or the property has no setter.
      IFunction<Pair<T, T>, bool> setterF = m_Dictionary[propertyAtt.InnerText].SetterFunction;
      object ret = null;
      if (setterF != null)
      {
        var id = env.CoreModel.Create(idAtt.InnerText);
        var val = env.CoreModel.Create(node.InnerText);
        ret = val;
        setterF.Apply(new Pair<T, T>(id, val));
      }
      return ret;
    }

    public IProperty<T, T> ConstructAndRegisterDefaultProperty(string name)
    {
      var ret = this.CreateDefaultProperty();
      this.SetterFunction.Apply(new Pair<string, IProperty<T, T>>(name, ret));
      return ret;
    }

    public virtual IProperty<T, T> CreateDefaultProperty()
    {
      return new ParentPropertyImpl<T>(this.m_CoreModel);
    }

    private ExtendedDictionary<string, IProperty<T, T>> m_Dictionary;
    private TestCoreModel<T> m_CoreModel;
  }

  internal class ParentPropertyImpl<T> : SimpleProperty<T, T>
  {
    public ParentPropertyImpl(TestCoreModel<T> cM)
      : base()
    {
      this.m_CoreModel = cM;
      this.m_CoreModel.Changed += new VoidFunctor<object, TestCoreModelChangedEventArgs<T>>(this.ProcessCoreEvent);
      this.m_CoreModel.SuppressChangeNotificationsEvent += new VoidFunctor<object>(this.ProcessSuppressChangeNotifications);
      this.m_Dictionary = new ExtendedDictionaryBiDir<T, T>();
      base.GetterFunction = this.m_Dictionary;
      base.SetterFunction = new SimpleFunction<Pair<T, T>, bool>(this.SetParentProperty);
      this.m_Changes = new List<Pair<T, T>>();
    }

    public bool SetParentProperty(Pair<T, T> p)
    {
      using (TransactionScope scope = new TransactionScope(m_CoreModel))
      {
        // Writes are buffered per property rather than added to the model's change args, so this
        // property's event depends only on its own buffer.
        this.m_Changes.Add(p);
        return this.m_Dictionary.Set(p);
      }
    }

    public void ProcessCoreEvent(object core, TestCoreModelChangedEventArgs<T> eA)
    {
      // The buffer is swapped out before the empty check, so every model Changed event clears it,
      // whether or not an event is raised.
      var ourChanges = this.m_Changes;
      this.m_Changes = new List<Pair<T, T>>();
      if (ourChanges.Count == 0)
      {
        return;
      }
      SimplePropertyChangedEventArgs<T, T> eventArgs = new SimplePropertyChangedEventArgs<T, T>();
      base.RaiseEvent(eventArgs);
    }

    public void ProcessSuppressChangeNotifications(object core)
    {
      // Pending writes are discarded, so changes made before this notification never lead to a
      // raised event.
      this.m_Changes = new List<Pair<T, T>>();
    }

    private ExtendedDictionaryBiDir<T, T> m_Dictionary;
    private TestCoreModel<T> m_CoreModel;
    private List<Pair<T, T>> m_Changes;
  }
}
