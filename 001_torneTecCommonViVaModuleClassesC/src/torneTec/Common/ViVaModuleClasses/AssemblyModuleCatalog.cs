/*
 * Builds a catalog of every Module-derived class in this assembly that has a matching I-prefixed
 * interface, across all namespaces. When several implementations answer one request, one whose
 * namespace ends in "Current" wins; otherwise the one whose namespace ends in the highest
 * Revision_x_y_z number is chosen.
 */
using System;
using System.Linq;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses
{
    public sealed class AssemblyModuleCatalog : ModuleCatalogBase
    {
        private const string CurrentNamespaceIdentifyingSuffix = "Current";

        public static IModuleCatalog Create(ModuleManager moduleManager=null)
        {
            var moduleScanner = new NamingConventionBasedModuleScanner();

            return new AssemblyModuleCatalog(moduleScanner.FindModules(), moduleManager);
        }

        private AssemblyModuleCatalog(ModuleType[] modules, ModuleManager moduleManager)
            : base(modules, moduleManager)
        {
        }

        protected override ModuleType GetBestModuleType(System.Collections.Generic.IEnumerable<ModuleType> modules)
        {
            // Materialised once because the sequence is enumerated twice, first for a "Current"
            // match and then for the revision ordering.
            modules = modules.ToArray();

            // If there are no candidates, or none has a namespace, First throws
            // InvalidOperationException.
            return
                modules.FirstOrDefault(SelectCurrent) ??
                FilterForNewest(modules).First();
        }

        private static bool SelectCurrent(ModuleType mt)
        {
            return mt?.ImplementationType?.Namespace?.EndsWith(CurrentNamespaceIdentifyingSuffix) == true;
        }

        private System.Collections.Generic.IEnumerable<ModuleType> FilterForNewest(System.Collections.Generic.IEnumerable<ModuleType> mt)
        {
            // Namespaces are ordered by the revision numbers they end in, so "Revision_2_10_0" sorts
            // above "Revision_2_9_0".
            return
                mt.Where(item => item?.ImplementationType?.Namespace != null).
                   Where(item => item.ImplementationType.Namespace.EndsWith(CurrentNamespaceIdentifyingSuffix) == false).
                   OrderByDescending(item => RevisionOf(item.ImplementationType.Namespace));
        }

        private static Version RevisionOf(string ns)
        {
            var match = System.Text.RegularExpressions.Regex.Match(ns, @"Revision_(\d+)_(\d+)_(\d+)$");

            // Unmatched namespaces get Version(0,0), which sorts below any parsed revision, even
            // 0.0.0; "Specific.Revision_3_4_0" parses to 3.4.0.
            return match.Success ? new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value)) : new Version(0, 0);
        }
    }
}
