using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    public abstract partial class ConstantValueBase
    {
        /// <summary>
        /// Tells whether the value fits a data type value, judged against the library data type
        /// the value element is linked with.
        /// </summary>
        public bool IsCompatibleToDataType(DataTypeValue dataType, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            DataType libraryType = (dataType == null ? null : (object)dataType.LibraryElementLink) as DataType;
            return this.IsCompatibleToDataType(libraryType, messages);
        }
    }
}
