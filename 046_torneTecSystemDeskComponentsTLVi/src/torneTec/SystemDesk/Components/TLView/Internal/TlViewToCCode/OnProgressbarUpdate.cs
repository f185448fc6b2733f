/*
 * Declares a callback that receives a module name and an integer progress value.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToCCode
{
    public delegate void OnProgressbarUpdate(string moduleName, int precent);
}
