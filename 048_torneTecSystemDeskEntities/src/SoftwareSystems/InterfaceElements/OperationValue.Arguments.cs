using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class OperationValue
    {
        /// <summary>
        /// The argument values the operation owns, in the order they were added (not an owner list).
        /// </summary>
        public IEntityList<OperationArgumentValue> Arguments
        {
            get
            {
                EntityList<OperationArgumentValue> arguments = new EntityList<OperationArgumentValue>(false);
                foreach (object owned in this.OwnedEntities)
                {
                    OperationArgumentValue argument = owned as OperationArgumentValue;
                    if (argument != null && !argument.IsDeleted)
                    {
                        arguments.Add(argument);
                    }
                }
                return arguments;
            }
        }
    }
}
