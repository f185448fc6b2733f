/*
 * Exposes the entity's AddNewArgument on the argument list value wrapper.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class PortArgumentListValueEntityWrapper
    {
        /// <summary>Calls the entity's AddNewArgument.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Variables.DataTypeAssociatedConstantValue AddNewArgument()
        {
            // Returns the entity's result unchanged.
            return EditableEntity.AddNewArgument();
        }
    }
}
