/*
 * Keeps named levelled forests in a dictionary exposed as a SimpleProperty, with the same
 * transaction-and-event wiring as the forests property. The constructor registers three parse
 * functors that build levelled forests from XML. One stacks existing named forests as levels. The
 * other two build property-based forests from named simple properties and an object pool. Each
 * parser reads only recognised child elements and stores its result under the required Name
 * attribute through the setter, so the change reaches the core model's change notification.
 */
using System;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.Common.Foundation.BasicDataStructures.Property;
using torneTec.Common.Foundation.BasicDataStructures.Transaction;
using torneTec.Common.Foundation.BasicDataStructures.Containers;
using torneTec.Common.Foundation.BasicDataStructures.Function;
using torneTec.Common.Foundation.BasicDataStructures.LevelledForest;
using System.Xml;

namespace torneTec.Common.Foundation.TestDatabase
{
    internal class LevelledForests<T>
        : SimpleProperty<string, ILevelledForest<T>>
    {
        #region fields
        private ExtendedDictionary<string, ILevelledForest<T>> m_Dictionary;
        TestCoreModel<T> m_CoreModel;
        #endregion
        #region private functions
        /// <summary>
        /// Records the change on the core model's pending event args before writing the dictionary,
        /// both inside one transaction, and returns the dictionary's Set result.
        /// </summary>
        public bool SetLevelledForest(Pair<string, ILevelledForest<T>> p)
        {
            using (TransactionScope tScp = new TransactionScope(m_CoreModel))
            {
                m_CoreModel.ChangedEventArgs.AddLevelledForestsChange(p);

                return m_Dictionary.Set(p);
            }
        }
        #endregion
        #region ctor
        public LevelledForests(TestCoreModel<T> cM)
        {
            this.m_CoreModel = cM;
            this.m_CoreModel.Changed += new VoidFunctor<object, TestCoreModelChangedEventArgs<T>>(ProcessCoreEvent);
            m_CoreModel.DOMParser.AddParseFunctor("LevelledForestFromForests", ParseLevelledForestFromForests);
            m_CoreModel.DOMParser.AddParseFunctor("PropertyLevelledForestReconverge", ParsePropertyLevelledForestReconverge);
            m_CoreModel.DOMParser.AddParseFunctor("PropertyLevelledForest", ParsePropertyLevelledForest);

            // we use functional properties to trace this property.
            m_Dictionary = new ExtendedDictionary<string, ILevelledForest<T>>();
            this.GetterFunction = m_Dictionary;
            this.SetterFunction = new SimpleFunction<Pair<string, ILevelledForest<T>>, bool>(SetLevelledForest);
        }
        #endregion

        #region overrides
        public void ProcessCoreEvent(object core, TestCoreModelChangedEventArgs<T> eA)
        {
            // Raises the property event only when at least one levelled-forest change was
            // recorded. The args carry no detail.
            if (!eA.LevelledForestsChanges.GetEnumerator().MoveNext())
                return;
            SimplePropertyChangedEventArgs<string, ILevelledForest<T>> myEA = new SimplePropertyChangedEventArgs<string, ILevelledForest<T>>();
            RaiseEvent(myEA);
        }
        #endregion

        /// <summary>
        /// Without a Name attribute it returns null and stores nothing. ForestName children become
        /// levels in document order, and names the forest getter cannot resolve are skipped. For
        /// example, ForestName children A and B, with only A defined, give a one-level forest.
        /// Other child elements are ignored.
        /// </summary>
        private object ParseLevelledForestFromForests(DOMParser<T>.IEnvironment env, XmlNode node)
        {
            XmlAttribute nameAttr = node.Attributes["Name"];
            if (nameAttr == null)
                return null;
            TieredLevelledForest<T> result = new TieredLevelledForest<T>();
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.LocalName == "ForestName")
                {
                    IForest<T> forest = env.CoreModel.Forests.GetterFunction.Apply(childNode.InnerText);
                    if (forest != null)
                        result.AddLevel(forest);
                }
            }
            env.CoreModel.LevelledForests.SetterFunction.Apply(new Pair<string, ILevelledForest<T>>(nameAttr.InnerText, result));

            return result;
        }
        private object ParsePropertyLevelledForest(DOMParser<T>.IEnvironment env, XmlNode node)
        {
            XmlAttribute nameAttr = node.Attributes["Name"];
            if (nameAttr == null)
                return null;
            PropertyLevelledForest<T, object> result = new PropertyLevelledForest<T, object>();
            // Maps a property value to a model object created from its string form. A null value
            // creates an object from "".
            result.Converter = delegate(object o)
            {
                return o != null ? env.CoreModel.Create(o.ToString()) : env.CoreModel.Create("");
            };
            // Builds a child object's ID from the parent's ID, a backslash and the value's string.
            // For example, parent "P" with value 3 creates "P\3", and a null value gives "P\".
            result.ChildConverter = delegate(T t, object o)
            {
                string myStr = "";
                if (o != null)
                    myStr = o.ToString();
                string baseID = env.CoreModel.ID(t);
                return env.CoreModel.Create(baseID + "\\" + myStr);
            };
            // Later ReadSet or ReadSetName elements replace any earlier ObjectPool, so the last
            // one in the document wins. PropertyName entries accumulate in document order.
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.LocalName == "PropertyName")
                {
                    IProperty<T, object> prop = env.CoreModel.SimpleProperties.GetterFunction.Apply(childNode.InnerText);
                    if (prop != null)
                        result.AddProperty(prop);
                }
                else if (childNode.LocalName == "ReadSet")
                {
                    // Only ID children are read, each creating an object from its text. Other
                    // child nodes are ignored.
                    Set<T> set = new Set<T>();
                    foreach (XmlNode objectNode in childNode.ChildNodes)
                    {
                        if (objectNode.LocalName == "ID")
                        {
                            set.Add(env.CoreModel.Create(objectNode.InnerText));
                        }
                    }

                    result.ObjectPool = set;
                }
                else if (childNode.LocalName == "ReadSetName")
                {
                    // A ReadSetName without a Name attribute leaves the current ObjectPool
                    // unchanged.
                    XmlAttribute attr = childNode.Attributes["Name"];
                    if (attr != null)
                        result.ObjectPool = env.CoreModel.ReadSets.GetterFunction.Apply(attr.InnerText);
                }

            }
            // Storing happens after all children are read, so the stored forest already has its
            // properties and pool.
            env.CoreModel.LevelledForests.SetterFunction.Apply(new Pair<string, ILevelledForest<T>>(nameAttr.InnerText, result));

            return result;
        }

        /// <summary>
        /// Follows the same element rules as ParsePropertyLevelledForest, but sets only Converter
        /// and no ChildConverter.
        /// </summary>
        private object ParsePropertyLevelledForestReconverge(DOMParser<T>.IEnvironment env, XmlNode node)
        {
            XmlAttribute nameAttr = node.Attributes["Name"];
            if (nameAttr == null)
                return null;
            PropertyLevelledForestReconverge<T, object> result = new PropertyLevelledForestReconverge<T, object>();
            result.Converter = delegate(object o)
            {
                return o != null ? env.CoreModel.Create(o.ToString()) : env.CoreModel.Create("");
            };
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.LocalName == "PropertyName")
                {
                    IProperty<T, object> prop = env.CoreModel.SimpleProperties.GetterFunction.Apply(childNode.InnerText);
                    if (prop != null)
                        result.AddProperty(prop);
                }
                else if (childNode.LocalName == "ReadSet")
                {
                    Set<T> set = new Set<T>();
                    foreach (XmlNode objectNode in childNode.ChildNodes)
                    {
                        if (objectNode.LocalName == "ID")
                        {
                            set.Add(env.CoreModel.Create(objectNode.InnerText));
                        }
                    }

                    result.ObjectPool = set;
                }
                else if (childNode.LocalName == "ReadSetName")
                {
                    XmlAttribute attr = childNode.Attributes["Name"];
                    if (attr != null)
                        result.ObjectPool = env.CoreModel.ReadSets.GetterFunction.Apply(attr.InnerText);
                }

            }
            env.CoreModel.LevelledForests.SetterFunction.Apply(new Pair<string, ILevelledForest<T>>(nameAttr.InnerText, result));

            return result;
        }
    }
}
