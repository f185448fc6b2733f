using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using P = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    public abstract partial class ConstantValueBase
    {
        /// <summary>
        /// IsCompatibleToDataType as the constant value dialog (050) asks it: a failed result carries the
        /// message of the incompatibility instead of throwing it.
        /// </summary>
        public ElementCheckResult CheckIsCompatibleToDataType(DataType dataType)
        {
            bool passed = this.IsCompatibleToDataType(dataType, ErrorHandlingEnum.Quiet);
            return OlderCheckResults.From(passed, P.ConstantValueIncompatibleToDataTypeErrorProvider, "dataType");
        }

        /// <summary>
        /// Whether the value fits a data type value, judged against the library data type it is linked with
        /// (see CheckIsCompatibleToDataType(DataType)).
        /// </summary>
        public ElementCheckResult CheckIsCompatibleToDataType(DataTypeValue dataType)
        {
            DataType libraryType = (dataType == null ? null : (object)dataType.LibraryElementLink) as DataType;
            return this.CheckIsCompatibleToDataType(libraryType);
        }
    }
}
