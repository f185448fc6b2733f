namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L;

using System.Globalization;

using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
using torneTec.Veos.Common.Libraries.BuilderTypes.SimulationTargets;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

/// <summary>
/// This class is an A2L file extensions for extending the variable description handler.
/// </summary>
internal static class A2LExtensions
{
    /// <summary>
    /// Gets the name which is suitable for A2L.
    /// </summary>
    /// <param name="variable">The variable.</param>
    /// <returns>Returns the name which is suitable for the A2L format.</returns>
    public static string GetName(this IVariableDescriptorItem variable)
    {
        // A null name is treated as empty, so it throws the same error as a blank name does.
        var variableName = (variable.Name ?? string.Empty).Trim();
        if (string.IsNullOrWhiteSpace(variableName))
        {
            throw new VariableDescriptionHandlerException("Identifier is empty");
        }

        // Replace all spaces with underscores to have no spaces in an address, because of problems with read-in in other tools
        variableName = variableName.Replace(' ', '_');

        return variableName;
    }

    public static string GetAddressPlaceHolder(this IVariableDescriptor variable)
    {
        // Creating a placeholder...
        //    The placeholder starts and ends by the substring "@MemoryAddress@". The value between the start and stop
        //    sequenceect will be used to specify where the memory address will be inserted.
        //    The intention of doing it that way is to have a correctly formatted A2L file which can also be imported
        //    into tools like Canape. If then a memory address will be inserted, the result will still be able to be
        //    imported in such tools.
        return "0x0000 /* @MemoryAddress@" + GenerateFormula(variable.SymbolName, variable.Offset) + "@ */";
    }

    public static string GetLowerLimit(this IVariableDescriptor variable)
    {
        switch (variable.DataType)
        {
            case DataType.Boolean:
                // A Boolean is stored as UBYTE, but its limits are kept to 0 through 1.
                return 0.ToString();

            case DataType.Single:
                // These limits are the most negative finite values, not the smallest positive
                // ones. InvariantCulture keeps the decimal point as '.' whatever the machine's
                // locale is.
                return float.MinValue.ToString(CultureInfo.InvariantCulture); // NOSONAR - The old code was used, therefore we don't change it now.

            case DataType.Double:
                return double.MinValue.ToString(CultureInfo.InvariantCulture); // NOSONAR - The old code was used, therefore we don't change it now.

            case DataType.Int8:
                return (sbyte.MinValue).ToString(); // NOSONAR - The old code was used, therefore we don't change it now.

            case DataType.Int16:
                return (short.MinValue).ToString(); // NOSONAR - The old code was used, therefore we don't change it now.

            case DataType.Int32:
                return int.MinValue.ToString(); // NOSONAR - The old code was used, therefore we don't change it now.

            case DataType.Int64:
                return long.MinValue.ToString(); // NOSONAR - The old code was used, therefore we don't change it now.

            case DataType.UInt8:
                return byte.MinValue.ToString(); // NOSONAR - The old code was used, therefore we don't change it now.

            case DataType.UInt16:
                return ushort.MinValue.ToString(); // NOSONAR - The old code was used, therefore we don't change it now.

            case DataType.UInt32:
                return uint.MinValue.ToString(); // NOSONAR - The old code was used, therefore we don't change it now.
            case DataType.UInt64:
                return ulong.MinValue.ToString(); // NOSONAR - The old code was used, therefore we don't change it now.

            default:
                {
                    string message = $"Data type {variable.DataType} is not supported.";
                    new GenericErrorMessage(message).Submit();
                    throw new NotSupportedException(message);
                }
        }
    }

    public static string GetUpperLimit(this IVariableDescriptor variable)
    {
        switch (variable.DataType)
        {
            case DataType.Boolean:
                return 1.ToString();

            case DataType.Single:
                return float.MaxValue.ToString(CultureInfo.InvariantCulture);

            case DataType.Double:
                return double.MaxValue.ToString(CultureInfo.InvariantCulture);

            case DataType.Int8:
                return (sbyte.MaxValue).ToString();

            case DataType.Int16:
                return (short.MaxValue).ToString();

            case DataType.Int32:
                return int.MaxValue.ToString();

            case DataType.Int64:
                return long.MaxValue.ToString();

            case DataType.UInt8:
                return (byte.MaxValue).ToString();

            case DataType.UInt16:
                return (ushort.MaxValue).ToString();

            case DataType.UInt32:
                return uint.MaxValue.ToString();

            case DataType.UInt64:
                return ulong.MaxValue.ToString();
            default:
                {
                    string message = $"Data type {variable.DataType} is not supported.";
                    new GenericErrorMessage(message).Submit();
                    throw new NotSupportedException(message);
                }
        }
    }

    /// <summary>
    /// Boolean has no type of its own and shares UBYTE with UInt8.
    /// </summary>
    public static string GetDataType(this IVariableDescriptor variable)
    {
        switch (variable.DataType)
        {
            case DataType.Single:
                return "FLOAT32_IEEE";

            case DataType.Double:
                return "FLOAT64_IEEE";

            case DataType.Int8:
                return "SBYTE";

            case DataType.Int16:
                return "SWORD";

            case DataType.Int32:
                return "SLONG";

            case DataType.Int64:
                return "A_INT64";

            case DataType.UInt8:
            case DataType.Boolean:
                return "UBYTE";

            case DataType.UInt16:
                return "UWORD";

            case DataType.UInt32:
                return "ULONG";

            case DataType.UInt64:
                return "A_UINT64";

            default:
                {
                    string message = $"Data type {variable.DataType} is not supported.";
                    new GenericErrorMessage(message).Submit();
                    throw new NotSupportedException(message);
                }
        }
    }

    public static string GetConversionMethod(this IVariableDescriptor variable)
    {
        // The caller must make sure Scaling is set; RetrieveDataToGenerate only lets variables
        // with a scaling through.
        return variable.Scaling!.Name;
    }

    public static string GetRecordLayoutName(this IVariableDescriptor variableDescriptor)
    {
        // For example, an Int16 variable maps to "VEOS_Scalar_SWORD". The result must match a name
        // declared in the record layouts template.
        return "VEOS_Scalar_" + variableDescriptor.GetDataType();
    }

    /// <summary>
    /// Little-endian forms map to MSB_LAST and big-endian forms to MSB_FIRST; changing this mapping
    /// reverses how every value is interpreted.
    /// </summary>
    public static string GetByteOrder(this ITargetDataType targetDataType)
    {
        switch (targetDataType.ByteOrder)
        {
            case TargetByteOrder.LittleEndian:
            case TargetByteOrder.SingleWordByteSwapNibbleLittle:
                return "MSB_LAST";

            case TargetByteOrder.BigEndian:
            case TargetByteOrder.SingleWordByteSwapNibbleBig:
                return "MSB_FIRST";

            default:
                {
                    string message = $"Byte order {targetDataType.ByteOrder} is not supported.";
                    new GenericErrorMessage(message).Submit();
                    throw new NotSupportedException(message);
                }
        }
    }

    private static string GenerateFormula(string symbolName, ICollection<IOffsetItem>? offsets)
    {
        string formula = symbolName;

        // Null or empty offsets leave just the symbol name, and Aggregate is never called on an
        // empty sequence here.
        if (offsets is not null
            && offsets.Count > 0)
        {
            formula += offsets.Select(item => " + " + item.ToString(VariableTargetFormat.A2L))
                              .Aggregate((current, next) => current + next);
        }

        return formula;
    }
}
