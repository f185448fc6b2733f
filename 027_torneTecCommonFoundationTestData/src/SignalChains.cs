/*
 * Keeps a named registry of signal chains for the test core model, built from XML. SignalChain and
 * GraphModel nodes are both parsed by ParseSignalChain. It assembles a SimpleSignalChainImpl from
 * forests and a pin-direction property looked up by name in the model, wraps it in a
 * DelayedSignalChain using the model's delay settings, and stores it through SetSignalChain.
 * SignalChainEvent nodes raise change events on chains already in the registry. Writes are
 * recorded in the model's change args inside a TransactionScope, and ProcessCoreEvent raises this
 * registry's event only when signal-chain changes are listed.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.Foundation.TestDatabase
{
  using torneTec.Common.Foundation.BasicDataStructures.Containers;
  using torneTec.Common.Foundation.BasicDataStructures.Function;
  using torneTec.Common.Foundation.BasicDataStructures.Property;
  using torneTec.Common.Foundation.BasicDataStructures.Transaction;
  using torneTec.Common.Foundation.BasicDataStructureInterfaces;
  using torneTec.Common.Foundation.FundamentalTypes;

  internal class SignalChains<T> : SimpleProperty<string, ISignalChain<T>>
  {
    public bool SetSignalChain(Pair<string, ISignalChain<T>> p)
    {
      using (TransactionScope scope = new TransactionScope(m_CoreModel))
      {
        m_CoreModel.ChangedEventArgs.AddSignalChainsChange(p);
        return m_Dictionary.Set(p);
      }
    }

    public SignalChains(TestCoreModel<T> cM)
    {
      this.m_CoreModel = cM;
      this.m_CoreModel.Changed += new VoidFunctor<object, TestCoreModelChangedEventArgs<T>>(this.ProcessCoreEvent);
      this.m_CoreModel.DOMParser.AddParseFunctor("SignalChain", new Functor<DOMParser<T>.IEnvironment, System.Xml.XmlNode, object>(this.ParseSignalChain));
      this.m_CoreModel.DOMParser.AddParseFunctor("SignalChainEvent", new Functor<DOMParser<T>.IEnvironment, System.Xml.XmlNode, object>(this.ParseSignalChainEvent));
      this.m_CoreModel.DOMParser.AddParseFunctor("GraphModel", new Functor<DOMParser<T>.IEnvironment, System.Xml.XmlNode, object>(this.ParseSignalChain));
      // Unlike the parent-property and read-set registries, no default function is installed here,
      // so chains enter this private dictionary only through SetSignalChain.
      this.m_Dictionary = new ExtendedDictionary<string, ISignalChain<T>>();
      base.GetterFunction = m_Dictionary;
      base.SetterFunction = new SimpleFunction<Pair<string, ISignalChain<T>>, bool>(this.SetSignalChain);
    }

    public void ProcessCoreEvent(object core, TestCoreModelChangedEventArgs<T> eA)
    {
      if (!(eA.SignalChainsChanges.GetEnumerator().MoveNext()))
      {
        return;
      }
      SimplePropertyChangedEventArgs<string, ISignalChain<T>> eventArgs = new SimplePropertyChangedEventArgs<string, ISignalChain<T>>();
      base.RaiseEvent(eventArgs);
    }

    private object ParseSignalChain(DOMParser<T>.IEnvironment env, System.Xml.XmlNode node)
    {
      System.Xml.XmlAttributeCollection attList = node.Attributes;
      System.Xml.XmlNode nameAtt = attList.GetNamedItem("Name");
      if (nameAtt == null)
      {
        return null;
      }
      // Only Name is required; every other attribute is optional and, when absent, leaves the
      // matching part of the chain unset.
      var signalChain = new SimpleSignalChainImpl<T>();
      System.Xml.XmlNode att = attList.GetNamedItem("LeftPins");
      if (att != null)
      {
        signalChain.LeftPinForest = env.CoreModel.Forests.GetterFunction.Apply(att.InnerText);
      }
      att = attList.GetNamedItem("RightPins");
      if (att != null)
      {
        signalChain.RightPinForest = env.CoreModel.Forests.GetterFunction.Apply(att.InnerText);
      }
      att = attList.GetNamedItem("PinDirection");
      if (att != null)
      {
        var prop = env.CoreModel.SimpleProperties.GetterFunction.Apply(att.InnerText);
        if ((prop != null) && (prop.GetterFunction != null))
        {
          // The `as` cast turns any property value that is not an IPinDirection into null instead
          // of throwing. The property is used only if it exists and has a getter.
          var acast = new Functor<object, IPinDirection>(t => t as IPinDirection);
          signalChain.PinDirectionProperty = ConcatPropertyFunction<T, object, IPinDirection>.Create(acast, prop);
        }
      }
      att = attList.GetNamedItem("Connections");
      if (att != null)
      {
        signalChain.ConnectionsOfPinForest = env.CoreModel.Forests.GetterFunction.Apply(att.InnerText);
      }
      att = attList.GetNamedItem("ConnectionPins");
      if (att != null)
      {
        signalChain.PinsOfConnectionForest = env.CoreModel.Forests.GetterFunction.Apply(att.InnerText);
      }
      // Each child's text names a forest; forests that the registry returns as null are skipped,
      // and the rest are added as columns in document order.
      foreach (System.Xml.XmlNode child in node.ChildNodes)
      {
        IForest<T> forest = env.CoreModel.Forests.GetterFunction.Apply(child.InnerText);
        if (forest != null)
        {
          signalChain.AddColumn(forest, false);
        }
      }
      // The stored chain is the delayed wrapper, configured from the model's CallDelay and
      // DataDelayFunctor with function delaying switched on; the parser returns null rather than
      // the chain.
      var ret = new torneTec.Common.Foundation.BasicDataStructures.SignalChain.DelayedSignalChain<T>(signalChain);
      ret.CallDelay = env.CoreModel.CallDelay;
      ret.DataDelayFunctor = env.CoreModel.DataDelayFunctor;
      ret.DelayFunctions = true;
      // Stored through SetSignalChain, so a parsed chain adds a signal-chains change.
      SetSignalChain(new Pair<string, ISignalChain<T>>(nameAtt.InnerText, ret));
      return null;
    }

    private object ParseSignalChainEvent(DOMParser<T>.IEnvironment env, System.Xml.XmlNode node)
    {
      System.Xml.XmlNode nameAtt = node.Attributes.GetNamedItem("Names");
      IEnumerable<ISignalChain<T>> signalChains = null;
      if (nameAtt != null)
      {
        List<ISignalChain<T>> sigChains = new List<ISignalChain<T>>();
        // Names are split on commas only, with no trimming, so "a, b" looks up "a" and " b"; names
        // that yield null are skipped.
        string[] list = nameAtt.InnerText.Split(new char[] { ',' });
        foreach (string name in list)
        {
          var sigChain = this.m_Dictionary[name];
          if (sigChain != null)
          {
            sigChains.Add(sigChain);
          }
        }
        signalChains = sigChains;
      }
      if (signalChains != null)
      {
        foreach (ISignalChain<T> sigChain in signalChains)
        {
          // Only chains that are SimpleSignalChainImpl instances raise an event, with null args;
          // any other chains in the list are passed over.
          SimpleSignalChainImpl<T> simple = sigChain as SimpleSignalChainImpl<T>;
          if(simple != null)
          {
            simple.RaiseEvent((SignalChainChangedEventArgs<T>)null);
          }
        }
      }
      return null;
    }
    private ExtendedDictionary<string, ISignalChain<T>> m_Dictionary;
    private TestCoreModel<T> m_CoreModel;
  }
}
