/*
 * Defines a two-member enumeration that separates a read case from a write case.
 */
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    internal enum EnumIndexVar
    {
        /// <summary>
        /// No explicit values are given, so C# numbers READ as 0 and WRITE as 1, and a
        /// default-initialized field holds READ.
        /// </summary>
        READ, WRITE
    }
}
