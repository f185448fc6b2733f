namespace torneTec.Veos.Common.Libraries.SmiReader.V11 {
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    
    
    /// <summary>
    /// SimulationModelMetaInformation SenderReceiverPortType ChoiceItemsCollection.
    /// </summary>
    public class SenderReceiverPortType_ChoiceItemsCollection : SmiObjectCollection<ISenderReceiverPortType_ChoiceItem>, ISenderReceiverPortType_ChoiceItemsCollection {
        
        // Backing field for SmiObjectChoiceSubcollections
        private ISmiObjectCollection<PrimitiveVariableType> _primitiveVariableTypes;
        
        // Backing field for SmiObjectChoiceSubcollections
        private ISmiObjectCollection<FixedPointVariableType> _fixedPointVariableTypes;

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SenderReceiverPortType_ChoiceItemsCollection() {
        }

        /// <summary>
        /// Constructs a collection and uses the constructor of SmiObjectCollection for setting the parent. All members have the same parent.
        /// </summary>
        public SenderReceiverPortType_ChoiceItemsCollection(ISmiObjectBase parent) : 
                base(parent) {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Subcollection of PrimitiveVariableTypes from the collection ChoiceItems.
        /// </summary>
        public ISmiObjectCollection<PrimitiveVariableType> PrimitiveVariableTypes {
            // The subcollection is created on first access, reused afterwards, and bound to this
            // collection.
            get {
                if ((this._primitiveVariableTypes == null)) {
                    this._primitiveVariableTypes = new SmiObjectChoiceSubcollection<PrimitiveVariableType, ISenderReceiverPortType_ChoiceItem>(this);
                }
                return this._primitiveVariableTypes;
            }
        }
        
        /// <summary>
        /// Subcollection of FixedPointVariableTypes from the collection ChoiceItems.
        /// </summary>
        public ISmiObjectCollection<FixedPointVariableType> FixedPointVariableTypes {
            get {
                if ((this._fixedPointVariableTypes == null)) {
                    this._fixedPointVariableTypes = new SmiObjectChoiceSubcollection<FixedPointVariableType, ISenderReceiverPortType_ChoiceItem>(this);
                }
                return this._fixedPointVariableTypes;
            }
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Adds the provided member to the end of the collection.
        /// </summary>
        /// <param name="item">PrimitiveVariableType | FixedPointVariableType</param>
        /// <returns>Nothing.</returns>
        public void Add(ISenderReceiverPortType_ChoiceItem item) {
            // The collection itself becomes the parent, not the port that owns it.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new object to the collection.
        /// </summary>
        /// <returns>member</returns>
        public T AddNew<T>() where T: ISenderReceiverPortType_ChoiceItem, new()
 {
            T member;
            // default(T) is non-null only when T is a value type. For reference types a fresh
            // instance comes from new().
            if ((default(T) != null)) {
                member = default(T);
            }
            else {
                member = new T();
            }
            // An added member gets the collection as parent, the same as with Add and Insert.
            base.Add(member);
            member.ParentElement = this;
            return member;
        }
        
        /// <summary>
        /// Inserts a member at the specified index of the collection. This index is a zero-based index.
        /// </summary>
        /// <param name="index">A zero-based index.</param>
        /// <param name="item">PrimitiveVariableType | FixedPointVariableType</param>
        /// <returns>Nothing.</returns>
        public void Insert(int index, ISenderReceiverPortType_ChoiceItem item) {
            // Index checking is left to the base Insert, and the parent is set only after the
            // insert succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
