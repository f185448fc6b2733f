/*
 * Holds the ordered items of one SpecialDataGroup and creates new ones. Add, Insert and every
 * AddNew method route through code that sets the item's ParentElement to this collection, so items
 * added this way point back to it. The typed AddNew methods are the ones SpecialDataGroup calls
 * when reading XML.
 */
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    public class SpecialDataGroup_ChoiceItemsCollection : PlatformDescriptionObjectCollection<ISpecialDataGroup_ChoiceItem>, ISpecialDataGroup_ChoiceItemsCollection
    {
        public SpecialDataGroup_ChoiceItemsCollection()
        {
        }

        public SpecialDataGroup_ChoiceItemsCollection(IPlatformDescriptionObjectBase parent) : base(parent)
        {
        }

        public IPlatformDescriptionReferrableObject this[string name]
        {
            get
            {
                // Asks each item in collection order and returns the first non-null result. An
                // empty collection or no match gives null. A nested group answers through its own
                // collection, so the search goes down the tree.
                foreach (ISpecialDataGroup_ChoiceItem item in this)
                {
                    IPlatformDescriptionReferrableObject found = item[name];
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
        }

        public IPlatformDescriptionObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISpecialDataGroup_ChoiceItem
        {
            return new PlatformDescriptionObjectChoiceSubcollection<TSub, ISpecialDataGroup_ChoiceItem>((IPlatformDescriptionObjectCollection<ISpecialDataGroup_ChoiceItem>)this);
        }

        public void Add(ISpecialDataGroup_ChoiceItem item)
        {
            base.Add(item);
            // The parent is set after the base add, and it is the collection, not the owning
            // group.
            item.ParentElement = this;
        }

        public TT AddNew<TT>() where TT : class, ISpecialDataGroup_ChoiceItem
        {
            // The instance comes from the shared factory's generic CreateInstanceOf. It is
            // appended through Add and returned for the caller to fill.
            TT item = V1.V1Main.Factory.CreateInstanceOf<TT>();
            this.Add(item);
            return item;
        }
   		public ISpecialDataGroup AddNewSpecialDataGroup()
		{
		    ISpecialDataGroup item = V1.V1Main.Factory.CreateSpecialDataGroup();
		    this.Add(item);
		    return item;
		}
		public IBooleanProperty AddNewBooleanProperty()
		{
		    IBooleanProperty item = V1.V1Main.Factory.CreateBooleanProperty();
		    this.Add(item);
		    return item;
		}
		public IFloatProperty AddNewFloatProperty()
		{
		    IFloatProperty item = V1.V1Main.Factory.CreateFloatProperty();
		    this.Add(item);
		    return item;
		}
		public IIntegerProperty AddNewIntegerProperty()
		{
		    IIntegerProperty item = V1.V1Main.Factory.CreateIntegerProperty();
		    this.Add(item);
		    return item;
		}
		public IRefProperty AddNewRefProperty()
		{
		    IRefProperty item = V1.V1Main.Factory.CreateRefProperty();
		    this.Add(item);
		    return item;
		}
		public IStringProperty AddNewStringProperty()
		{
		    IStringProperty item = V1.V1Main.Factory.CreateStringProperty();
		    this.Add(item);
		    return item;
		}
		public IUriProperty AddNewUriProperty()
		{
		    IUriProperty item = V1.V1Main.Factory.CreateUriProperty();
		    this.Add(item);
		    return item;
		}

        public void Insert(int index, ISpecialDataGroup_ChoiceItem item)
        {
            base.Insert(index, item);
            // Like Add, sets the parent after the base insert, so items inserted at a position get
            // the same parent link.
            item.ParentElement = this;
        }
    }
}
