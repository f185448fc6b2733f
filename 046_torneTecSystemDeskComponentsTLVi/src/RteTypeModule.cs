using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
    /// <summary>
    /// <para>Scheme of the file (Rte_Type.h):</para>
    /// <list type="bullet">
    /// <item>Global section:</item>
    /// <item> include directives</item>
    /// <item>forward declarations of runnable functions</item>
    /// <item>#define TraceInclude</item>
    /// <item>Program specific section</item>
    /// <item> constant memory sections 8/16/32 Bits </item>
    /// <item>calibrated variable memory section 8/16/32 Bits</item>
    /// <item>data memory sections 8/16/32 Bits</item>
    /// <item>Appdata/Appcode defininitions</item>
    /// <item> Global types of RTE model</item>
    /// </list>
    /// </summary>
    public class RteTypeModule : RteModule
    {
        private RteViewToTlViewEnvironment env
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }

        public RteTypeModule()
            : base("Rte_Type")
        {
        }

        /// <summary>
        /// The parameters are not used; only the header file is filled from the data type server.
        /// Always returns true.
        /// </summary>
        public bool Create(TLModel model, 
                            DSCDDModel ddModel, 
                            RteILFileInfo codeFileInfo)
        {
            bool result = true;

            // Writes the global types into the Rte_Type header owned by this module.
            RteDataTypeServer.CreateRteTypeHeaderFile(HeaderFile);
               

            return result;
        }


    }
}
