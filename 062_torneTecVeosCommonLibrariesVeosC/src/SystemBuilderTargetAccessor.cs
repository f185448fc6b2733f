using torneTec.Veos.Common.Libraries.VeosCore.IO;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
    /// <summary>
    /// File access class that is used by the SystemBuilder and button adapter to access files located in a TSM.
    /// </summary>
    public class SystemBuilderTargetAccessor
    {
        public readonly TargetModulesDirectoryAccess TargetModulesDirectoryAccess;

        public readonly ParserEngineDirectoryAccess ParserEngine;
        public readonly BuildEngineDirectoryAccess BuildEngine;

        public SystemBuilderTargetAccessor(string tsmRoot)
        {
            // The directory access object is built from the given root, then shared with both
            // engine accessors.
            TargetModulesDirectoryAccess = TargetModulesDirectoryAccess.GetInstance(tsmRoot);

            // Both engines get the same directory access object, so they resolve files against the
            // same TSM root.
            BuildEngine = new BuildEngineDirectoryAccess(TargetModulesDirectoryAccess);
            ParserEngine = new ParserEngineDirectoryAccess(TargetModulesDirectoryAccess);
        }
    }
}
