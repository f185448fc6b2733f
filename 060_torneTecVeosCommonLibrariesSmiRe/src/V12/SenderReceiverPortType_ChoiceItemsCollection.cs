/*
 * Keeps a port's data-element children in one ordered list, typed by the shared choice-item
 * interface, and offers per-type subcollections built over that list. Add, AddNew and Insert each
 * store the item through the base collection and then make this collection the item's
 * ParentElement. This replaces any parent that was passed to the item's constructor.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public class SenderReceiverPortType_ChoiceItemsCollection : SmiObjectCollection<ISenderReceiverPortType_ChoiceItem>, ISenderReceiverPortType_ChoiceItemsCollection
    {
        public SenderReceiverPortType_ChoiceItemsCollection() 
            : base()
        {
        }

        public SenderReceiverPortType_ChoiceItemsCollection(ISmiObjectBase parent) 
            : base(parent)
        {
        }

        private ISmiObjectCollection<PrimitiveVariableType> _primitiveVariableTypes;

        public ISmiObjectCollection<PrimitiveVariableType> PrimitiveVariableTypes
        { 
            get 
            { 
                // The subcollection is built over this collection on first access and then cached,
                // so repeated reads return the same object.
                if(_primitiveVariableTypes == null)
                {
                    _primitiveVariableTypes = new SmiObjectChoiceSubcollection<PrimitiveVariableType, ISenderReceiverPortType_ChoiceItem>(this);
                }
                return _primitiveVariableTypes;
            }
        }

        private ISmiObjectCollection<FixedPointVariableType> _fixedPointVariableTypes;

        public ISmiObjectCollection<FixedPointVariableType> FixedPointVariableTypes
        { 
            get 
            { 
                if(_fixedPointVariableTypes == null)
                {
                    _fixedPointVariableTypes = new SmiObjectChoiceSubcollection<FixedPointVariableType, ISenderReceiverPortType_ChoiceItem>(this);
                }
                return _fixedPointVariableTypes;
            }
        }

        public void Add(ISenderReceiverPortType_ChoiceItem item)
        {
            // The explicit cast throws InvalidCastException for an item that does not also
            // implement ISmiObjectBase. The parent is set only after the base Add has returned.
            base.Add((ISmiObjectBase)item);
            item.ParentElement = this;
        }

        /// <summary>
        /// T needs a parameterless constructor. The new item starts without a parent and is
        /// returned already attached to this collection.
        /// </summary>
        public T AddNew<T>() where T : ISenderReceiverPortType_ChoiceItem, new()
        {
            T item = new T();
            base.Add((ISmiObjectBase)item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, ISenderReceiverPortType_ChoiceItem item)
        {
            // The index is handed to the base Insert unchanged, so its range rules apply.
            base.Insert(index, (ISmiObjectBase)item);
            item.ParentElement = this;
        }
    }
}
