/*
 * Backs the argument grids of two port API options dialogs. The first exposes the entity's
 * argument list with add, index lookup and removal through WrapperLists. The value variant has no
 * add and removes an argument by looking it up first and then asking the entity to drop it.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The argument grid of the port API options dialog.</summary>
    public partial class PortArgumentListEntityWrapper
    {
        public IEntityList<DataTypeAssociatedConstant> ArgumentList
        {
            get { return EditableEntity.Arguments; }
        }

        public DataTypeAssociatedConstant AddNewArgument()
        {
            return EditableEntity.Arguments.AddNew();
        }

        public DataTypeAssociatedConstant GetArgumentAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.Arguments, index);
        }

        public bool RemoveArgumentAt(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.Arguments, index);
        }
    }

    /// <summary>The argument grid of the port API options value dialog.</summary>
    public partial class PortArgumentListValueEntityWrapper
    {
        public IEntityList<DataTypeAssociatedConstantValue> ArgumentList
        {
            get { return EditableEntity.Arguments; }
        }

        public DataTypeAssociatedConstantValue GetArgumentAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.Arguments, index);
        }

        public bool RemoveArgumentAt(int index)
        {
            // An index with no argument returns false without calling the entity; otherwise the
            // result is RemoveArgument's.
            DataTypeAssociatedConstantValue argument = GetArgumentAt(index);
            return argument != null && EditableEntity.RemoveArgument(argument);
        }
    }
}
