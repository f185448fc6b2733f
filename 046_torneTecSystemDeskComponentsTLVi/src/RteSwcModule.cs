/*
 * Ties one software component to an RTE module whose name is "Rte_" followed by the component's
 * type name, and seeds the module's includes.
 */
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Properties;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
    public class RteSwcModule : RteModule
    {
        private RteSwc swc;

        private RteViewToTlViewEnvironment env
        {
            get
            {
                return RteViewToTlViewEnvironment.GlobalEnvironment;
            }
        }

        public RteSwc Swc
        {
            get { return swc; }
        }

        /// <summary>
        /// For a type name Door the module is Rte_Door; its header includes Rte.h and its source
        /// includes Rte_Door.h.
        /// </summary>
        public RteSwcModule(RteSwc swc)
            : base("Rte_" + swc.SwcTypeName)
        {
            this.swc = swc;
            AddIncludeHeader(new RteILIncludeDirec("Rte.h", false));
            AddIncludeSource(new RteILIncludeDirec("Rte_" + swc.SwcTypeName + ".h", false));
        }
    }
}
