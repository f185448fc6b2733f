using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over the data type properties of an element for its property dialog.</summary>
    public partial class DataTypePropertiesEntityWrapper : BaseEntityWrapper<object>
    {
        public DataTypePropertiesEntityWrapper(object entity)
            : base(entity)
        {
        }
    }
}
