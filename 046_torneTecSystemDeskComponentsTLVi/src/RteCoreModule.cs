/*
 * Sets up the core RTE module, whose base constructor names its files Rte.c and Rte.h, then seeds
 * their include lists. Header includes go through AddIncludeHeader, which skips empty names, the
 * header's own name and duplicates, so call order sets the #include order.
 */
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
	/// <summary>
	/// Code class for core module of the RTE
	/// </summary>
	public class RteCoreModule : RteModule
	{
        /// <summary>
        /// Constructor, initializes the module
        /// </summary>
        /// <param name="rteView"></param>
        /// <param name="model"></param>
        public RteCoreModule(RteViewRoot rteView, TLModel model)
            : base("Rte")
		{
            this.model = model;
			bool isTlitmGenModeEnabled = true;
			// The TL code options are always built with the generation-mode flag set to true.
			this.tlOptions = CgOptions.CreateTlCodeOptions(isTlitmGenModeEnabled);
           
            // core module need to include ecus user includes
            if (rteView.Ecu.UserIncludeFiles!=null)
            {
                // User includes are added first, so they come before every fixed header added
                // below.
                foreach(string userInclude in rteView.Ecu.UserIncludeFiles)
                {
                    AddIncludeHeader(new RteILIncludeDirec(userInclude, false));
                }
            }

            // Rte.h is accepted here because the source file is named Rte.c, so it is not a
            // self-include.
            AddIncludeSource(new RteILIncludeDirec("Rte.h", false));

            if(CgOptions.VfbTrace) 
            {
                AddIncludeHeader(new RteILIncludeDirec("Rte_Hook.h", false));
            }
            if (CgOptions.RteCompilerAbstractionEnabled)
            {
                AddIncludeHeader(new RteILIncludeDirec("Compiler.h", false));
            }

            AddIncludeHeader(new RteILIncludeDirec("Rte_Type.h", false));
            if (!CgOptions.RteTlStubGenerationMode)
            {
                // The OS header name gets ".h" appended and is included only outside stub
                // generation mode.
                AddIncludeHeader(new RteILIncludeDirec(CgOptions.OSHeaderFileName + ".h", false));
            }
            
		}

        #region protected member variables

        protected TLModel model;
        protected TLCustomCode moduleCustomCode = null;
        #endregion
    }
}
