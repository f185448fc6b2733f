/*
 * Stores named forests in a dictionary that serves as this property's getter, and routes every set
 * through SetForest. SetForest records the change on the core model's pending event args inside a
 * transaction. When the core model raises Changed with forest changes, this property raises its
 * own change event. The constructor also registers the "Forest" parse functor, so XML imports can
 * create forests.
 */
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.Common.Foundation.BasicDataStructures.Property;
using torneTec.Common.Foundation.BasicDataStructures.Transaction;
using torneTec.Common.Foundation.BasicDataStructures.Containers;
using torneTec.Common.Foundation.BasicDataStructures.Function;

namespace torneTec.Common.Foundation.TestDatabase
{
    internal partial class Forests<T>
        : SimpleProperty<string, IForest<T>>
    {
        #region fields
        private ExtendedDictionary<string, IForest<T>> m_Dictionary;
        TestCoreModel<T> m_CoreModel;
        #endregion
        #region private functions
        public bool SetForest(Pair<string, IForest<T>> p)
        {
            using (TransactionScope tScp = new TransactionScope(m_CoreModel))
            {
                // The change is recorded before the dictionary write and inside the scope, so it
                // belongs to the same transaction as the write.
                m_CoreModel.ChangedEventArgs.AddForestsChange(p);

                return m_Dictionary.Set(p);
            }
        }
        #endregion
        #region ctor
        public Forests(TestCoreModel<T> cM)
        {
            this.m_CoreModel = cM;
            this.m_CoreModel.Changed += new VoidFunctor<object, TestCoreModelChangedEventArgs<T>>(ProcessCoreEvent);
            m_CoreModel.DOMParser.AddParseFunctor("Forest", ParseForest);

            // we use functional properties to trace this property.
            m_Dictionary = new ExtendedDictionary<string, IForest<T>>();
            this.GetterFunction = m_Dictionary;
            this.SetterFunction = new SimpleFunction<Pair<string, IForest<T>>, bool>(SetForest);
        }
        #endregion

        #region overrides
        public void ProcessCoreEvent(object core, TestCoreModelChangedEventArgs<T> eA)
        {
            // Only checks that at least one forest change exists. The raised args carry no details
            // of what changed.
            if (!eA.ForestsChanges.GetEnumerator().MoveNext())
                return;
            SimplePropertyChangedEventArgs<string, IForest<T>> myEA = new SimplePropertyChangedEventArgs<string, IForest<T>>();
            RaiseEvent(myEA);
        }
        #endregion
    }
}
