using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Return codes of communication calls; order sets the values, with COM_E_OK equal to 0.
    /// </summary>
    internal enum COM_RETURN_VARIABLES
    {
        /* No error occurred */
        COM_E_OK,
        /* Message ID or Bus ID wasn't found */
        COM_E_ID,
        /* Communication are stopped within TopLevel */
        COM_E_STOPPED,
    }

}
