using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public abstract partial class DataInterfaceElementValue
    {
        /// <summary>
        /// The data type the element's values take (the entity type behind the declared one);
        /// null while none is declared.
        /// </summary>
        public Datatype.DataType GetMergedDataType()
        {
            DataInterfaceElementPart part = PartElementLink as DataInterfaceElementPart;
            DataTypePart dataType = part == null ? null : part.DataType;
            return dataType == null ? null : dataType.DataTypeEntityType;
        }
    }
}
