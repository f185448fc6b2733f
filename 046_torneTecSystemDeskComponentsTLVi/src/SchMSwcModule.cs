/*
 * Defines an RTE module named SchM_ followed by the short name passed to its constructor. Its
 * header includes SchM.h and its source includes SchM_<name>.h. RunnableBuilder obtains such a
 * module through RteModuleServer.DemandSchMSwcModule for basic SWCs when schedule-manager
 * generation is on.
 */
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
    /// <summary>
    /// <para>Scheme of the file (SchM.h):</para>
    /// <list type="bullet">
    /// <item>Global section</item>
    /// <item> AddIncludes</item>
    /// <item>AddLocalStaticVariables</item>
    /// <item>AddTypedefs</item>
    /// <item>AddFunDeclarations</item>
    /// </list>
    /// </summary>
    public class SchMSwcModule : RteModule
    {
        private RteViewToTlViewEnvironment env
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }

        public SchMSwcModule(string bswShortName)
            : base("SchM_" + bswShortName)
        {
            AddIncludeHeader(new RteILIncludeDirec("SchM.h", false));
            AddIncludeSource(new RteILIncludeDirec("SchM_" + bswShortName + ".h", false));
        }

    }
}
