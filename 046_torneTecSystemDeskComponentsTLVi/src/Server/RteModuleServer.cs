using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    /// <summary>
    /// Holds the modules the RTE code is written to, each made on first demand: the core module
    /// (Rte.c/.h), one module per software component (Rte_&lt;type&gt;), one schedule manager
    /// module per basic software component (SchM_&lt;name&gt;), the schedule manager (SchM), the
    /// test point module (Rte_Tp), the type module (Rte_Type) and the single headers (Rte_Main,
    /// Rte_Cbk, Rte_Hook, Std_Types), the template sources of the component implementations and
    /// the test point description. At the end it turns them into the code description of the
    /// view, one XML document per file.
    /// </summary>
    public static class RteModuleServer
    {
        private static RteViewRoot rteView;
        private static RteCoreModule coreModule;
        private static RteTypeModule typeModule;
        private static RteBswModule scheduleManager;
        private static RteBswModule rteTpModule;
        private static Dictionary<RteSwc, RteSwcModule> swcModules;
        private static Dictionary<string, SchMSwcModule> schMSwcModules;
        private static Dictionary<string, RteHeaderFile> singleHeaders;
        private static Dictionary<string, RteSourceFile> swcImplementations;
        private static XmlDocument rteTpDescriptionFile;
        private static RteSwc swcOfTheRte;

        public static bool Boot(RteViewRoot view)
        {
            rteView = view;
            coreModule = null;
            typeModule = null;
            scheduleManager = null;
            rteTpModule = null;
            swcModules = new Dictionary<RteSwc, RteSwcModule>();
            schMSwcModules = new Dictionary<string, SchMSwcModule>();
            singleHeaders = new Dictionary<string, RteHeaderFile>();
            swcImplementations = new Dictionary<string, RteSourceFile>();
            rteTpDescriptionFile = null;
            swcOfTheRte = new RteSwc { Name = "RteSwc", SwcTypeName = "RteSwc" };
            return true;
        }

        public static bool Shutdown()
        {
            rteView = null;
            coreModule = null;
            typeModule = null;
            scheduleManager = null;
            rteTpModule = null;
            swcModules = null;
            schMSwcModules = null;
            singleHeaders = null;
            swcImplementations = null;
            rteTpDescriptionFile = null;
            swcOfTheRte = null;
            return true;
        }

        /// <summary>The component standing for the RTE itself, whose header declares the RTE's own symbols.</summary>
        public static RteSwc SwcOfTheRte
        {
            get { return swcOfTheRte; }
        }

        public static RteCoreModule DemandRteCoreModule()
        {
            if (coreModule == null)
            {
                coreModule = new RteCoreModule(rteView, null);
            }
            return coreModule;
        }

        public static RteSwcModule DemandRteSwcModule(RteSwc swc)
        {
            RteSwcModule module;
            if (!swcModules.TryGetValue(swc, out module))
            {
                module = new RteSwcModule(swc);
                swcModules.Add(swc, module);
            }
            return module;
        }

        /// <summary>The schedule manager module of a basic software component, by its short name.</summary>
        public static SchMSwcModule DemandSchMSwcModule(RteBasicSwc swc)
        {
            if (swc == null)
            {
                return null;
            }
            SchMSwcModule module;
            if (!schMSwcModules.TryGetValue(swc.SwcTypeName, out module))
            {
                module = new SchMSwcModule(swc.SwcTypeName);
                schMSwcModules.Add(swc.SwcTypeName, module);
            }
            return module;
        }

        public static RteBswModule DemandScheduleManager()
        {
            if (scheduleManager == null)
            {
                scheduleManager = new RteBswModule("SchM");
            }
            return scheduleManager;
        }

        public static RteBswModule DemandRteTpModule()
        {
            if (rteTpModule == null)
            {
                rteTpModule = new RteBswModule("Rte_Tp");
            }
            return rteTpModule;
        }

        public static RteHeaderFile DemandRteMainHeader()
        {
            return demandHeader("Rte_Main.h");
        }

        public static RteHeaderFile DemandRteCbkHeader()
        {
            return demandHeader("Rte_Cbk.h");
        }

        public static RteHeaderFile DemandRteHookHeader()
        {
            return demandHeader("Rte_Hook.h");
        }

        public static RteHeaderFile DemandStdTypesHeader()
        {
            return demandHeader("Std_Types.h");
        }

        public static RteHeaderFile DemandPlatformTypesHeader()
        {
            return demandHeader("Platform_Types.h");
        }

        /// <summary>The template source of a component's implementation, the runnable's component's "&lt;type&gt;.c".</summary>
        public static RteSourceFile DemandSwcImplementation(RteRunnable runnable)
        {
            string fileName = runnable.Swc.SwcTypeName + ".c";
            RteSourceFile file;
            if (!swcImplementations.TryGetValue(fileName, out file))
            {
                file = new RteSourceFile(fileName);
                swcImplementations.Add(fileName, file);
            }
            return file;
        }

        /// <summary>The description of the test points (Rte_Tp.xml), filled by the test point server.</summary>
        public static XmlDocument DemandRteTpDesriptionFile()
        {
            if (rteTpDescriptionFile == null)
            {
                rteTpDescriptionFile = new XmlDocument();
            }
            return rteTpDescriptionFile;
        }

        /// <summary>
        /// Writes every module's header and source file, the single headers and the template
        /// sources into the view's code description: one XML document per file, by module name
        /// and file name; the test point description goes in as it is.
        /// </summary>
        public static void CreateModules(TLViewEntry tlView)
        {
            RteViewToTlViewEnvironment env = RteViewToTlViewEnvironment.GlobalEnvironment;
            RteILFileInfo fileInfo = new RteILFileInfo(env);

            if (typeModule == null)
            {
                typeModule = new RteTypeModule();
                typeModule.Create(null, null, fileInfo);
            }

            List<RteModule> modules = new List<RteModule>();
            modules.Add(DemandRteCoreModule());
            modules.Add(typeModule);
            modules.AddRange(swcModules.Values);
            modules.AddRange(schMSwcModules.Values);
            if (scheduleManager != null)
            {
                modules.Add(scheduleManager);
            }
            if (rteTpModule != null)
            {
                modules.Add(rteTpModule);
            }

            foreach (RteModule module in modules)
            {
                addFile(tlView, module.ModuleName, fileInfo, module.HeaderFile);
                addFile(tlView, module.ModuleName, fileInfo, module.SourceFile);
            }
            foreach (RteHeaderFile header in singleHeaders.Values)
            {
                addFile(tlView, System.IO.Path.GetFileNameWithoutExtension(header.FileName), fileInfo, header);
            }
            foreach (RteSourceFile source in swcImplementations.Values)
            {
                addFile(tlView, System.IO.Path.GetFileNameWithoutExtension(source.FileName), fileInfo, source);
            }
            if (rteTpDescriptionFile != null && rteTpDescriptionFile.DocumentElement != null)
            {
                demandModuleFiles(tlView, "Rte_Tp")["Rte_Tp.xml"] = rteTpDescriptionFile;
            }
        }

        private static RteHeaderFile demandHeader(string fileName)
        {
            RteHeaderFile header;
            if (!singleHeaders.TryGetValue(fileName, out header))
            {
                header = new RteHeaderFile(fileName);
                singleHeaders.Add(fileName, header);
            }
            return header;
        }

        private static void addFile(TLViewEntry tlView, string moduleName, RteILFileInfo fileInfo, RteCodeFile codeFile)
        {
            RteILCodeFile ilFile = new RteILCodeFile(fileInfo, codeFile);
            string fileName = string.IsNullOrEmpty(codeFile.SubDirectory) || codeFile.SubDirectory == "."
                ? codeFile.FileName
                : System.IO.Path.Combine(codeFile.SubDirectory, codeFile.FileName);
            demandModuleFiles(tlView, moduleName)[fileName] = ilFile.ToXml();
        }

        private static Dictionary<string, XmlDocument> demandModuleFiles(TLViewEntry tlView, string moduleName)
        {
            Dictionary<string, XmlDocument> files;
            if (!tlView.CustomCodefiles.TryGetValue(moduleName, out files))
            {
                files = new Dictionary<string, XmlDocument>();
                tlView.CustomCodefiles.Add(moduleName, files);
            }
            return files;
        }
    }
}
