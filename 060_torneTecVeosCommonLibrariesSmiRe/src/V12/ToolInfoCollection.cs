/*
 * Ordered list of tool descriptions. Add, AddNew and Insert store the item through the base
 * collection and then set its ParentElement to this list, so each tool's parent is the collection,
 * not its owner. AddNew returns a new ToolInfoType that is already attached.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public class ToolInfoCollection : SmiObjectCollection<ToolInfoType>, IToolInfoCollection
    {
        public ToolInfoCollection() 
            : base()
        {
        }

        public ToolInfoCollection(ISmiObjectBase parent) 
            : base(parent)
        {
        }

        public void Add(ToolInfoType item)
        {
            base.Add((ISmiObjectBase)item);
            item.ParentElement = this;
        }

        public ToolInfoType AddNew()
        {
            ToolInfoType item = new ToolInfoType();
            base.Add((ISmiObjectBase)item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, ToolInfoType item)
        {
            base.Insert(index, (ISmiObjectBase)item);
            item.ParentElement = this;
        }
    }
}
