/*
 * Wraps an IDataTypeValueProperties entity for its property dialog, adding no members beyond
 * handing the entity to BaseEntityWrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over IDataTypeValueProperties for its property dialog.</summary>
    public partial class DataTypeValuePropertiesEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.IDataTypeValueProperties>
    {
        /// <summary>
        /// The entity goes to the base constructor unchanged; nothing is checked here.
        /// </summary>
        public DataTypeValuePropertiesEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.IDataTypeValueProperties entity)
            : base(entity)
        {
        }
    }
}
