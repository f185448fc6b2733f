/*
 * Keeps the core model's registry of named simple properties: a string-keyed dictionary of
 * per-entity object properties, where an unknown name gets a default property built and
 * registered. Registering goes through SetSimpleProperty, which records the change in the core
 * model's pending ChangedEventArgs. When the core later raises Changed, ProcessCoreEvent turns
 * those records into this registry's own event. The constructor also adds XML parse functors to
 * the core's DOMParser so imported documents can set property values on entities by ID.
 */
using System.Xml;

using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.Containers;
using torneTec.Common.Foundation.BasicDataStructures.Function;
using torneTec.Common.Foundation.BasicDataStructures.Property;
using torneTec.Common.Foundation.BasicDataStructures.Transaction;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Common.Foundation.TestDatabase
{
  internal partial class SimpleProperties<T> :
    SimpleProperty<string, IProperty<T, object>>
  {
    public bool SetSimpleProperty(Pair<string, IProperty<T, object>> p)
    {
      // The change lands in the same pending ChangedEventArgs that the core hands out with Changed
      // once its outermost transaction ends.
      using (TransactionScope s = new TransactionScope(m_CoreModel))
      {
        m_CoreModel.ChangedEventArgs.AddSimplePropertiesChange(p);
        return m_Dictionary.Set(p);
      }
    }

    public SimpleProperties(TestCoreModel<T> cM)
    {
      m_CoreModel = cM;
      m_CoreModel.Changed += this.ProcessCoreEvent;
      m_CoreModel.DOMParser.AddParseFunctor("AddSimpleProperty", ParseAddSimpleProperty);
      m_CoreModel.DOMParser.AddParseFunctor("SimpleProperty", ParseSimpleProperty);
      m_CoreModel.DOMParser.AddParseFunctor("SimplePropertyGeneric", ParseSimplePropertyGeneric);

      // create dictionary
      m_Dictionary = new ExtendedDictionary<string, IProperty<T, object>>();
      // When the dictionary falls back to its default function for an unknown name, the new
      // property is stored under that name, so later lookups get the same instance.
      m_Dictionary.DefaultFunction = new
        SimpleFunction<string, IProperty<T, object>>(
        this.ConstructAndRegisterDefaultProperty);

      // fill propertybase parts
      GetterFunction = m_Dictionary;
      SetterFunction = new
        SimpleFunction<Pair<string, IProperty<T, object>>, bool>(
        this.SetSimpleProperty);
    }

    public void ProcessCoreEvent(object core, TestCoreModelChangedEventArgs<T> eA)
    {
      // Only whether any change was recorded matters; the raised args carry no detail of which
      // names changed.
      if (!eA.SimplePropertiesChanges.GetEnumerator().MoveNext()) return;
      SimplePropertyChangedEventArgs<string, IProperty<T, object>> eaCore = new
        SimplePropertyChangedEventArgs<string, IProperty<T, object>>();
      RaiseEvent(eaCore);
    }

    /// <summary>
    /// Both ID and Property attributes are required, else null is returned and nothing changes. For
    /// &lt;SimpleProperty ID="a" Property="Color"&gt;red&lt;/SimpleProperty&gt;, entity a is found
    /// or created, Color is set to "red" via the string setter, and "red" is returned.
    /// </summary>
    private object ParseSimpleProperty(DOMParser<T>.IEnvironment env, XmlNode node)
    {
      XmlAttributeCollection attributes = node.Attributes;
      XmlNode idNode = attributes.GetNamedItem("ID");
      if (idNode == null) return null;
      XmlNode propNode = attributes.GetNamedItem("Property");     // ID of a simple property
      if (propNode == null) return null;

      object result = null;
      IFunction<Pair<T, string>, bool> setter = m_Dictionary[propNode.InnerText].StringSetterFunction;
      if (setter != null)
      {
        T t = env.CoreModel.Create(idNode.InnerText);
        result = node.InnerText;
        setter.Apply(new Pair<T, string>(t, node.InnerText));
      }
      return result;
    }

    /// <summary>
    /// Same attribute rules as ParseSimpleProperty, but the stored value is what the environment's
    /// parser returns for the first child node; with no children, null is stored.
    /// </summary>
    private object ParseSimplePropertyGeneric(DOMParser<T>.IEnvironment env, XmlNode node)
    {
      XmlAttributeCollection attributes = node.Attributes;
      XmlNode idNode = attributes.GetNamedItem("ID");
      if (idNode == null) return null;
      XmlNode propNode = attributes.GetNamedItem("Property");     // ID of a simple property
      if (propNode == null) return null;

      object result = null;
      IFunction<Pair<T, object>, bool> setter = m_Dictionary[propNode.InnerText].SetterFunction;
      if (setter != null)
      {
        T t = env.CoreModel.Create(idNode.InnerText);
        XmlNodeList children = node.ChildNodes;
        if (children.Count > 0) result = env.Parser(env, children[0]);
        setter.Apply(new Pair<T, object>(t, result));
      }
      return result;
    }

    /// <summary>
    /// Builds the property through the overridable CreateDefaultProperty and registers it through
    /// SetterFunction, so the registration is recorded as a change too.
    /// </summary>
    public IProperty<T, object> ConstructAndRegisterDefaultProperty(string name)
    {
      IProperty<T, object> p = CreateDefaultProperty();
      SetterFunction.Apply(new Pair<string, IProperty<T, object>>(name, p));
      return p;
    }

    public virtual IProperty<T, object> CreateDefaultProperty()
    {
      return new SimplePropertyImpl<T>(m_CoreModel);
    }

    #region Data Members

    private ExtendedDictionary<string, IProperty<T, object>> m_Dictionary;
    private TestCoreModel<T> m_CoreModel;

    #endregion

  }
}
