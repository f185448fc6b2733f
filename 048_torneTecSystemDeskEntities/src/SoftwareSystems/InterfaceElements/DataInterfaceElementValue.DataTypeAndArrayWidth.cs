using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// The data type and array width of a data interface element on the value side, as the
    /// signal mappings read them.
    /// </summary>
    public abstract partial class DataInterfaceElementValue
    {
        /// <summary>
        /// The data type value the element owns (the value of its part's data type); null when it
        /// has none.
        /// </summary>
        public DataTypeValue DataType
        {
            get
            {
                foreach (object owned in this.OwnedEntities)
                {
                    DataTypeValue dataType = owned as DataTypeValue;
                    if (dataType != null && !dataType.IsDeleted)
                    {
                        return dataType;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Whether the data type can be read: the element is not deleted.
        /// </summary>
        public bool CheckGetDataType()
        {
            return !this.IsDeleted;
        }

        /// <summary>
        /// The array width of the element's part; null without a part or width.
        /// </summary>
        public int? ArrayWidth
        {
            get
            {
                DataInterfaceElementPart part = this.DataInterfaceElementEntityPartTarget;
                return part != null ? part.ArrayWidth : null;
            }
        }
    }
}
