using System;
using System.IO;

using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server {
   /// <summary>
   /// Klasse, bzw. Server, für die funktionsspezifischen Attribute für den RTE Code.
   /// </summary>
   partial class RteFunctionClassServer {

      /// <summary>
      /// Set by Boot. The Demand methods dereference it when memory mapping is enabled and throw if
      /// Boot was not called.
      /// </summary>
      static RteViewToTlViewEnvironment environment;

      public static bool Boot() {
         bool success = true;
         environment = RteViewToTlViewEnvironment.GlobalEnvironment;
         return success;
      }

      public static bool Shutdown() {
         bool success = true;
         environment = null;
         return success;
      }

      /// <summary>
      /// Erzeugt ein Funktions Kommentar der in den code geschrieben wird.
      /// </summary>
      /// <param name="fcnClass"></param>
      /// <returns></returns>
      public static RteILStatement GetFunctionClassCodeComment(DDFunctionClassID fcnClass) {
         string name = fcnClass.GetShortName();
         // Gives the name of the opening banner line; MemClassName is taken from the function
         // class short name.
         string defToStrip = "\n/******************************************************************************\\\n";
         string text = "   " + name + ": " + fcnClass.Description + "\n";
         string closing = "\\******************************************************************************/\n";
         RteILStatement stat = new RteILStatement();
         stat.MemClassName = name;
         stat.CookedComment = defToStrip + text + closing;
         return stat;
      }

      /// <summary>
      /// Fügt der Stelle in der DD die MemoryMap Sections hinzu an denen die Funktion angeklammert wird.
      /// </summary>
      /// <param name="dd"></param>
      /// <param name="classId"></param>
      /// <param name="sectionName"></param>
      /// <param name="moduleShortName"></param>
      /// <param name="memMapHeader"></param>
      public static void addMemoryMapSections(DSDataDictionary dd, DDFunctionClassID classId, string sectionName, string moduleShortName, string memMapHeader) {
         // With memory mapping disabled, no section statements are added.
         if ( CgOptions.RteMemoryMappingEnabled ) {
            string ss = sectionName.ToString();
            string smm = moduleShortName.ToString();

            // Builds e.g. "#define Rte_START_SEC_CODE" followed by an include of "MemMap.h" for
            // module "Rte", section "CODE", header "MemMap". The same begin and end pair wraps
            // both the function pointer type and the import declarations.
            string locationBegin = "#define " + smm + "_START_SEC_" + ss + "\n#include \"" + memMapHeader + ".h\"";
            string locationEnd = "#define " + smm + "_STOP_SEC_" + ss + "\n#include \"" + memMapHeader + ".h\"";
            DDFunctionClassServer.AddDeclarationStatement(DeclarationStatementKind.DSK_BEFORE_FPTYPE, classId, locationBegin);
            DDFunctionClassServer.AddDeclarationStatement(DeclarationStatementKind.DSK_BEFORE_IMPORT, classId, locationBegin);
            DDFunctionClassServer.AddDeclarationStatement(DeclarationStatementKind.DSK_AFTER_FPTYPE, classId, locationEnd);
            DDFunctionClassServer.AddDeclarationStatement(DeclarationStatementKind.DSK_AFTER_IMPORT, classId, locationEnd);
         }
      }

      /// <summary>
      /// Idempotent: the class under AUTOSAR/RTE/CODE is created and registered with sections only
      /// the first time. Later calls return the existing one.
      /// </summary>
      public static DDFunctionClassID DemandMMRteDefaultCode() {
         DSDataDictionary dd = RteViewToTlViewEnvironment.GlobalEnvironment.DD;
         DDFunctionClassID fc = null;

         // Erzeuge einen Pfad (Path) in der Datenstruktur (Tree) der DD
         DDPathName pName = new DDPathName("AUTOSAR/RTE/CODE");

         // Suche ob die Funktion schon gibt
         // this will return a null reference, if itcall doesn't exist
         fc = DDFunctionClassServer.Exist(dd, pName);

         // wenn noch nicht in der DD vorhanden, dann erzeuge die Funktion
         if (fc == null) {
            // Erzeuge die Funktion mit den gegeben Attributen
            fc = DDFunctionClassServer.demandFunctionClass(dd, pName, "global or static functions (ROM)", "", StorageClassEnum.STGCLASS_EXT, false, false, false, false, "RTE_CODE", "Rte", FunctionClassOptimizationBitfield.FCOB_NONE, null);
            addMemoryMapSections(dd, fc, MemoryMapCodeSectionNames.CODE.ToString(), MemoryMapModuleShortName.RTE.ToString(), MemMapHeaderFileNames.MemMap.ToString());
            // entsprechender Extractor anlegen
            if (environment.DdExtractor != null && CgOptions.RteMemoryMappingEnabled) {
               environment.DdExtractor.AddMemorySectionExtractor(fc.DdHandle, null);
            }
         }

         return fc;
      }

      /// <summary>
      /// Same as the default code class but with static storage, under its own path, while keeping
      /// the same section name "RTE_CODE".
      /// </summary>
      public static DDFunctionClassID DemandMMRteStaticCode() {
         DSDataDictionary dd = RteViewToTlViewEnvironment.GlobalEnvironment.DD;
         DDFunctionClassID fc = null;

         // Erzeuge einen Pfad (Path) in der Datenstruktur (Tree) der DD
         DDPathName pName = new DDPathName("AUTOSAR/RTE/CODE_STATIC");

         // Suche ob die Funktion schon gibt
         // this will return a null reference, if itcall doesn't exist
         fc = DDFunctionClassServer.Exist(dd, pName);

         // wenn noch nicht in der DD vorhanden, dann erzeuge die Funktion
         if (fc == null) {
            // Erzeuge die Funktion mit den gegeben Attributen
            fc = DDFunctionClassServer.demandFunctionClass(dd, pName, "global or static functions (ROM)", "", StorageClassEnum.STGCLASS_STAT, false, false, false, false, "RTE_CODE", "Rte", FunctionClassOptimizationBitfield.FCOB_NONE, null);
            addMemoryMapSections(dd, fc, MemoryMapCodeSectionNames.CODE.ToString(), MemoryMapModuleShortName.RTE.ToString(), MemMapHeaderFileNames.MemMap.ToString());
            // entsprechender Extractor anlegen
            if (environment.DdExtractor != null && CgOptions.RteMemoryMappingEnabled) {
               environment.DdExtractor.AddMemorySectionExtractor(fc.DdHandle, null);
            }
         }

         return fc;
      }

      /// <summary>
      /// The path uses only the address method name, so two SWCs with the same method share the
      /// class created first, including that SWC's section prefix and header.
      /// </summary>
      public static DDFunctionClassID DemandMMRunnableWithSwAddrMethod(RteSwc swc, RteSwAddrMethod swAddrMethod) {
         DSDataDictionary dd = RteViewToTlViewEnvironment.GlobalEnvironment.DD;
         DDFunctionClassID fc = null;

         // Erzeuge einen Pfad (Path) in der Datenstruktur (Tree) der DD
         DDPathName pName = new DDPathName("AUTOSAR/RTE/" + swAddrMethod.Name);

         // Suche ob die Funktion schon gibt
         // this will return a null reference, if itcall doesn't exist
         fc = DDFunctionClassServer.Exist(dd, pName);
         // wenn noch nicht in der DD vorhanden, dann erzeuge die Funktion
         if (fc == null) {
            // Erzeuge die Funktion mit den gegeben Attributen, iud pragma
            fc = DDFunctionClassServer.demandFunctionClass(dd, pName, "global or static functions (ROM)", "", StorageClassEnum.STGCLASS_EXT, false, false, false, false, swc.SwcTypeName + "_" + swAddrMethod.Name, "", FunctionClassOptimizationBitfield.FCOB_NONE, null);
            // The header becomes per SWC, e.g. SWC type "Swc1" gives "Swc1_MemMap". No memory
            // section extractor is registered for this class.
            addMemoryMapSections(dd, fc, swAddrMethod.Name, swc.SwcTypeName,
                                   swc.SwcTypeName + "_" + MemMapHeaderFileNames.MemMap.ToString());
         }

         return fc;
      }

      /// <summary>
      /// SchM counterpart of the RTE default code class, with section "SCHM_CODE" and short name
      /// "SchM".
      /// </summary>
      public static DDFunctionClassID DemandMMSchMDefaultCode() {
         DSDataDictionary dd = RteViewToTlViewEnvironment.GlobalEnvironment.DD;
         DDFunctionClassID fc = null;

         // Erzeuge einen Pfad (Path) in der Datenstruktur (Tree) der DD
         DDPathName pName = new DDPathName("AUTOSAR/SchM/CODE");

         // Suche ob die Funktion schon gibt
         // this will return a null reference, if itcall doesn't exist
         fc = DDFunctionClassServer.Exist(dd, pName);

         // wenn noch nicht in der DD vorhanden, dann erzeuge die Funktion
         if (fc == null) {
            // Erzeuge die Funktion mit den gegeben Attributen
            fc = DDFunctionClassServer.demandFunctionClass(dd, pName, "global or static functions (ROM)", "", StorageClassEnum.STGCLASS_EXT, false, false, false, false, "SCHM_CODE", "SchM", FunctionClassOptimizationBitfield.FCOB_NONE, null);
            addMemoryMapSections(dd, fc, MemoryMapCodeSectionNames.CODE.ToString(), MemoryMapModuleShortName.SCHM.ToString(), MemMapHeaderFileNames.MemMap.ToString());
            // entsprechender Extractor anlegen
            if (environment.DdExtractor != null && CgOptions.RteMemoryMappingEnabled) {
               environment.DdExtractor.AddMemorySectionExtractor(fc.DdHandle, null);
            }
         }

         return fc;
      }
   }
}
