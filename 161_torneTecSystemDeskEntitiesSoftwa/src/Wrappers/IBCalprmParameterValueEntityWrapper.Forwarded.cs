/*
 * Forwards the parameter value's InitValue to the wrapped entity, reading and writing it directly
 * with no caching or checks.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class IBCalprmParameterValueEntityWrapper
    {
        /// <summary>The entity's InitValue.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue InitValue
        {
            get { return EditableEntity.InitValue; }
            set { EditableEntity.InitValue = value; }
        }
    }
}
