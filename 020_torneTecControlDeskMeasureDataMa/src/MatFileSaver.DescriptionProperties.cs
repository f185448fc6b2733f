/*
 * Adds named values to a description category struct. Each overload builds an mx value of its type
 * and passes it to SetProperty, which appends a new field to the struct and stores the value in
 * that field of element 0.
 */
using System;

namespace torneTec.ControlDesk.MeasureDataManagement.MatFileType
{
    internal partial class MatFileSaver
    {
        /// <summary>
        /// Adds a property as a new field of a description category.
        /// </summary>
        private static void AddProperty(IntPtr categoryPtr, string propertyName, string value)
        {
            // A null string is stored as an empty string, so the field always holds a string
            // value.
            SetProperty(categoryPtr, propertyName, CreateString(value ?? string.Empty));
        }

        private static void AddProperty(IntPtr categoryPtr, string propertyName, double value)
        {
            SetProperty(categoryPtr, propertyName, CreateDouble(value));
        }

        private static void AddProperty(IntPtr categoryPtr, string propertyName, ulong value)
        {
            SetProperty(categoryPtr, propertyName, CreateUInt64(value));
        }

        private static void SetProperty(IntPtr categoryPtr, string propertyName, IntPtr value)
        {
            // mxAddField returns the number of the new field, and that number is used to set the
            // value on the struct's first element only.
            int fieldNumber = LibmxDllAccess.mxAddField(categoryPtr, propertyName);
            LibmxDllAccess.mxSetFieldByNumber(categoryPtr, 0, fieldNumber, value);
        }
    }
}
