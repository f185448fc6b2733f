using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over the data type properties of an element for its property dialog.</summary>
    public partial class DataTypePropertiesEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.IDataTypeProperties>
    {
        public DataTypePropertiesEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.IDataTypeProperties entity)
            : base(entity)
        {
        }
    }
}
