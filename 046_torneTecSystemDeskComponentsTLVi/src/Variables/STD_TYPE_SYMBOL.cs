/*
 * Names standard symbols as enumeration members: OK and not-OK results, high and low levels,
 * active and idle states, and on and off switches.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    internal enum STD_TYPE_SYMBOL
    {
        /// <summary>
        /// C# numbers the members in order, so E_OK is 0 and STD_OFF is 7; these are enum ordinals,
        /// not necessarily the values of the same-named C symbols.
        /// </summary>
        E_OK,
        E_NOT_OK,
        STD_HIGH,
        STD_LOW,
        STD_ACTIVE,
        STD_IDLE,
        STD_ON,
        STD_OFF, 
    }
}
