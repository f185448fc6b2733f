/*
 * Identity for calibration parameter variables, with equality and hashing taken from
 * RteVariableID.
 */
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    public class CalParamterVariableID : RteVariableID
    {
        public CalParamterVariableID(string ddVariablePath) : base(ddVariablePath) { }
    }
}
