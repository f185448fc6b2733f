namespace torneTec.Veos.Common.Libraries.SmiReader.V11 {
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    
    
    /// <summary>
    /// Simulation Model Metainformation ToolInfoCollection
    /// </summary>
    /// <requirements>
    /// <requirement status="upgraded" reviewer="" backlink="">
    /// This file is required as input for integration.
    /// </requirement>
    /// </requirements>
    public class ToolInfoCollection : SmiObjectCollection<ToolInfoType>, IToolInfoCollection {
        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ToolInfoCollection() {
        }

        /// <summary>
        /// Constructs a collection and uses the constructor of SmiObjectCollection for setting the parent. All members have the same parent.
        /// </summary>
        public ToolInfoCollection(ISmiObjectBase parent) : 
                base(parent) {
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Adds the provided member to the end of the collection.
        /// </summary>
        /// <param name="item">ToolInfoType</param>
        /// <returns>Nothing.</returns>
        public void Add(ToolInfoType item) {
            // The collection becomes the member's parent after it is added.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new object to the collection.
        /// </summary>
        /// <returns>member</returns>
        public ToolInfoType AddNew() {
            // A new member is always created, appended at the end, and parented to this
            // collection.
            ToolInfoType member = new ToolInfoType();
            base.Add(member);
            member.ParentElement = this;
            return member;
        }
        
        /// <summary>
        /// Inserts a member at the specified index of the collection. This index is a zero-based index.
        /// </summary>
        /// <param name="index">A zero-based index.</param>
        /// <param name="item">ToolInfoType</param>
        /// <returns>Nothing.</returns>
        public void Insert(int index, ToolInfoType item) {
            // The parent is set only after the base Insert has accepted the index.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
