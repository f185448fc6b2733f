using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
	/// <summary>
	/// Function for creating the RTE source and header file
    /// Module class for BswModeManager
	/// </summary>
	public class RteBswModule : RteModule
	{
        /// <summary>
        /// Constructor, initializes the source and header file
        /// </summary>
        /// <param name="moduleName"></param>
        public RteBswModule(string moduleName)
            : base(moduleName)
        {
        }
    }
}
