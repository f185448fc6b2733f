using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    /// <summary>
    /// Creation of initial values that fit a data type, and the completeness check run before it
    /// (used by the com specs, calibration parameters and inter-runnable variables).
    /// </summary>
    public abstract partial class ConstantValueBase
    {
        /// <summary>
        /// Creates a new initial value of the shape the data type asks for: a complex value with
        /// one portion per structure element (named after it), an array value with one portion
        /// per array element, else a plain constant. Constants start at 0.
        /// </summary>
        public static ConstantValueBase CreateNewInitValue(DataType dataType, string name)
        {
            ConstantValue result;
            if (dataType.BaseType == BaseTypeEnum.structure && !dataType.ArrayWidth.HasValue)
            {
                ComplexConstantValue complex = new ComplexConstantValue();
                foreach (DataTypeStructElement element in dataType.DataTypeStructElements)
                {
                    ComplexConstantValuePortion portion = new ComplexConstantValuePortion();
                    portion.Name = element.Name;
                    if (element.DataType != null && element.DataType.DataTypeEntityType != null)
                    {
                        portion.TrySetPortionValue((ConstantValue)CreateNewInitValue(element.DataType.DataTypeEntityType, element.Name));
                    }
                    complex.Portions.Add(portion);
                }
                result = complex;
            }
            else if (dataType.ArrayWidth.HasValue && dataType.BaseType != BaseTypeEnum.structure)
            {
                ArrayConstantValue array = new ArrayConstantValue();
                for (int i = 0; i < dataType.ArrayWidth.Value; i++)
                {
                    ArrayConstantValuePortion portion = new ArrayConstantValuePortion();
                    portion.TrySetPortionValue(new ConstantValue());
                    array.Portions.Add(portion);
                }
                result = array;
            }
            else
            {
                result = new ConstantValue();
            }
            // The com specs create a new init value with an empty name: it keeps the default name then.
            if (!String.IsNullOrEmpty(name))
            {
                result.Name = name;
            }

            return result;
        }

        /// <summary>The same for a data type reached through its part.</summary>
        public static ConstantValueBase CreateNewInitValue(DataTypePart dataType, string name)
        {
            return CreateNewInitValue(dataType.DataTypeEntityType, name);
        }

        /// <summary>
        /// Checks that an initial value can be made for the data type: a structure needs every
        /// element named and typed, recursively. Other data types pass.
        /// </summary>
        public static ElementCheckResult CheckStructureDataTypeIsComplete(DataType dataType)
        {
            if (dataType == null || dataType.BaseType != BaseTypeEnum.structure)
            {
                return ElementCheckResult.Empty;
            }
            foreach (DataTypeStructElement element in dataType.DataTypeStructElements)
            {
                if (String.IsNullOrEmpty(element.Name) || element.DataType == null || element.DataType.DataTypeEntityType == null)
                {
                    string typeName = dataType.Name;
                    return new ElementCheckResult(
                        null,
                        () => new InvalidOperationException("The structure data type '" + typeName + "' is not complete."));
                }
                ElementCheckResult inner = CheckStructureDataTypeIsComplete(element.DataType.DataTypeEntityType);
                if (!inner)
                {
                    return inner;
                }
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>The same for a data type reached through its part.</summary>
        public static ElementCheckResult CheckStructureDataTypeIsComplete(DataTypePart dataType)
        {
            return CheckStructureDataTypeIsComplete(dataType == null ? null : dataType.DataTypeEntityType);
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    public abstract partial class ConstantValueBase
    {
        /// <summary>
        /// A constant named <paramref name="name"/> (an empty name is generated) owned by
        /// <paramref name="owner"/>, as the init value setters of com specs and parameters create it.
        /// </summary>
        protected ConstantValueBase(string name, Namespace owner)
            : base(name, owner)
        {
            this.InitializeByConstructor();
        }
    }

    public partial class ConstantValue
    {
        /// <summary>A scalar constant with a name and an owner (see ConstantValueBase).</summary>
        public ConstantValue(string name, Namespace owner)
            : base(name, owner)
        {
            this.InitializeByConstructor();
        }
    }

    public partial class ArrayConstantValue
    {
        /// <summary>An array constant with a name and an owner, without portions yet.</summary>
        public ArrayConstantValue(string name, Namespace owner)
            : base(name, owner)
        {
            this.InitializeByConstructor();
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    using System;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

    /// <summary>
    /// The same for the value copies of data types (<see cref="DataTypeValue"/>) that the value
    /// elements of the newer generation hold.
    /// </summary>
    public abstract partial class ConstantValueBase
    {
        public static ConstantValueBase CreateNewInitValue(DataTypeValue dataType, string name)
        {
            ConstantValue result;
            if (dataType.BaseType == BaseTypeEnum.structure && !dataType.ArrayWidth.HasValue)
            {
                ComplexConstantValue complex = new ComplexConstantValue();
                foreach (DataTypeStructElementValue element in dataType.DataTypeStructElements)
                {
                    ComplexConstantValuePortion portion = new ComplexConstantValuePortion();
                    portion.Name = element.Name;
                    if (element.DataType != null)
                    {
                        portion.TrySetPortionValue((ConstantValue)CreateNewInitValue(element.DataType, element.Name));
                    }
                    complex.Portions.Add(portion);
                }
                result = complex;
            }
            else if (dataType.ArrayWidth.HasValue && dataType.BaseType != BaseTypeEnum.structure)
            {
                ArrayConstantValue array = new ArrayConstantValue();
                for (int i = 0; i < dataType.ArrayWidth.Value; i++)
                {
                    ArrayConstantValuePortion portion = new ArrayConstantValuePortion();
                    portion.TrySetPortionValue(new ConstantValue());
                    array.Portions.Add(portion);
                }
                result = array;
            }
            else
            {
                result = new ConstantValue();
            }
            // The com specs create a new init value with an empty name: it keeps the default name then.
            if (!String.IsNullOrEmpty(name))
            {
                result.Name = name;
            }

            return result;
        }

        public static ElementCheckResult CheckStructureDataTypeIsComplete(DataTypeValue dataType)
        {
            if (dataType == null || dataType.BaseType != BaseTypeEnum.structure)
            {
                return ElementCheckResult.Empty;
            }
            foreach (DataTypeStructElementValue element in dataType.DataTypeStructElements)
            {
                if (String.IsNullOrEmpty(element.Name) || element.DataType == null)
                {
                    string typeName = dataType.Name;
                    return new ElementCheckResult(
                        null,
                        () => new InvalidOperationException("The structure data type '" + typeName + "' is not complete."));
                }
                ElementCheckResult inner = CheckStructureDataTypeIsComplete(element.DataType);
                if (!inner)
                {
                    return inner;
                }
            }
            return ElementCheckResult.Empty;
        }
    }
}
