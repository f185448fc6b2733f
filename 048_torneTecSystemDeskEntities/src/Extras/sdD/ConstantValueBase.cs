using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    public abstract partial class ConstantValueBase
    {
        /// <summary>
        /// Creates the initial value that fits a data type: a complex constant for a structure
        /// type (one with struct elements), an array constant for a type with an array width, a
        /// plain constant otherwise (also when no type is given). The new value takes the name.
        /// </summary>
        internal static ConstantValueBase CreateNewInitValue(DataType dataType, string name)
        {
            bool isStructure = dataType != null && dataType.DataTypeStructElements.Count > 0;
            bool isArray = dataType != null && dataType.ArrayWidth.HasValue;
            return CreateNewInitValue(isStructure, isArray, name);
        }

        /// <summary>
        /// Creates the initial value that fits a data type value (see the
        /// <see cref="DataType"/> overload).
        /// </summary>
        internal static ConstantValueBase CreateNewInitValue(DataTypeValue dataType, string name)
        {
            bool isStructure = dataType != null && dataType.DataTypeStructElements.Count > 0;
            bool isArray = dataType != null && dataType.ArrayWidth.HasValue;
            return CreateNewInitValue(isStructure, isArray, name);
        }

        private static ConstantValueBase CreateNewInitValue(bool isStructure, bool isArray, string name)
        {
            ConstantValue result;
            if (isStructure)
                result = new ComplexConstantValue();
            else if (isArray)
                result = new ArrayConstantValue();
            else
                result = new ConstantValue();
            if (!string.IsNullOrEmpty(name))
                result.Name = name;
            return result;
        }

        /// <summary>
        /// Checks that every element of a structure data type has a data type, as an initial
        /// value can only be built for a complete structure. Other types always pass.
        /// </summary>
        internal static ElementCheckResult CheckStructureDataTypeIsComplete(DataType dataType)
        {
            if (dataType != null)
            {
                foreach (DataTypeStructElement element in dataType.DataTypeStructElements)
                {
                    if (element.DataType == null)
                    {
                        DataTypeStructElement missing = element;
                        return new ElementCheckResult(
                            () => new DataTypeNotDefinedForStructureElementMessage(dataType, missing),
                            () => new DataTypeNotDefinedForStructureElementException(new DataTypeNotDefinedForStructureElementMessage(dataType, missing)));
                    }
                }
            }
            return ElementCheckResult.Empty;
        }
    
        /// <summary>
        /// Checks a structure data type value for completeness: every struct element needs a
        /// data type. Other types always pass.
        /// </summary>
        internal static ElementCheckResult CheckStructureDataTypeIsComplete(DataTypeValue dataType)
        {
            if (dataType != null)
            {
                foreach (DataTypeStructElementValue element in dataType.DataTypeStructElements)
                {
                    if (element.DataType == null)
                    {
                        DataTypeStructElementValue missing = element;
                        return new ElementCheckResult(
                            () => new DataTypeNotDefinedForStructureElementMessage(dataType, missing),
                            () => new DataTypeNotDefinedForStructureElementException(new DataTypeNotDefinedForStructureElementMessage(dataType, missing)));
                    }
                }
            }
            return ElementCheckResult.Empty;
        }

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
