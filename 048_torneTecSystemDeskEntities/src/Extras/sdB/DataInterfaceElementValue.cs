using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public abstract partial class DataInterfaceElementValue
    {
        /// <summary>
        /// The data type declared for the element: the one on its data element part.
        /// </summary>
        public DataTypePart DataType
        {
            get
            {
                DataInterfaceElementPart part = PartElementLink as DataInterfaceElementPart;
                return part == null ? null : part.DataType;
            }
        }

        /// <summary>
        /// The data type the element's values take (the entity type behind the declared one);
        /// null while none is declared.
        /// </summary>
        public Datatype.DataType GetMergedDataType()
        {
            DataTypePart dataType = DataType;
            return dataType == null ? null : dataType.DataTypeEntityType;
        }
    }
}
