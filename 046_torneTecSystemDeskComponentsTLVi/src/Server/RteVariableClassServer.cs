/*
 * Finds or creates variable classes in a data dictionary, one per combination of purpose and data
 * width, so generated code can put each kind of variable or constant into its own memory section.
 * A typedef goes through getMemoryMapSizePostfix to a width postfix. The Demand methods turn that
 * postfix into a class path such as "RTE/VAR_NOINIT_16BIT", return the class if it already exists,
 * and otherwise create it. On creation they set its alignment through SetAlignment and, when
 * memory mapping is on, attach matching start and stop section statements through
 * addMemoryMapSections. Some methods work on RteViewToTlViewEnvironment.GlobalEnvironment.DD and
 * others on a dd argument, so callers must know which dictionary they are filling.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
    using torneTec.SystemDesk.Components.TLView.Properties;
    using dsdddotnetapi;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Stateless: it holds no fields, and every class it creates lives in the dictionary it was
    /// created in, so a repeated call with the same path returns the same class.
    /// </summary>
    public static class RteVariableClassServer
    {
        /// <summary>
        /// Stores the alignment that matches a width postfix on the class: 8 for 8-bit and boolean,
        /// 16 for 16-bit, 32 for 32-bit. Any other postfix, including _UNSPECIFIED, gets -1.
        /// </summary>
        public static void SetAlignment(DDVariableClassID varClass, MemoryMapSizePostfixes mapSize)
        {
            switch (mapSize)
            {
                case MemoryMapSizePostfixes._8BIT:
                    varClass.Alignment = 8;
                    return;

                case MemoryMapSizePostfixes._16BIT:
                    varClass.Alignment = 0x10;
                    return;

                case MemoryMapSizePostfixes._32BIT:
                    varClass.Alignment = 0x20;
                    return;

                // Boolean data is aligned like 8-bit data.
                case MemoryMapSizePostfixes._BOOLEAN:
                    varClass.Alignment = 8;
                    return;
            }
            // Reached only when no case above returned, for example with _UNSPECIFIED.
            varClass.Alignment = -1;
        }

        /// <summary>
        /// Builds a banner comment statement that names the class and its width, for output above
        /// that class's code.
        /// </summary>
        public static RteILStatement GetVariableClassCodeComment(DDVariableClassID varClass, uint width)
        {
            string shortName = varClass.GetShortName();
            // A width of 0 prints "N.A." rather than 0; for example, a class with short name "VC"
            // and width 16 gives the middle line "   VC: <description> | Width: 16".
            string str2 = "N.A.";
            if (width > 0)
            {
                str2 = width.ToString();
            }
            // The top and bottom lines form a boxed C comment, and the leading newline puts an
            // empty line between the banner and whatever precedes it.
            string str3 = "\n/******************************************************************************\\\n";
            string str4 = string.Concat(new object[] { "   ", shortName, ": ", varClass.Description, " | Width: ", str2, "\n" });
            string str5 = "\\******************************************************************************/\n";
            return new RteILStatement { CookedComment = str3 + str4 + str5 };
        }

        /// <summary>
        /// Maps a typedef's base type to a width postfix. A null typedef and any base type not
        /// listed below give _UNSPECIFIED.
        /// </summary>
        private static MemoryMapSizePostfixes getMemoryMapSizePostfix(DDTypedefID type)
        {
            MemoryMapSizePostfixes _unspecified = MemoryMapSizePostfixes._UNSPECIFIED;
            if (type != null)
            {
                switch (DDTypedefServer.GetBaseType(type))
                {
                    case BaseTypeEnum.BTENUM_UNSIGNED8:
                    case BaseTypeEnum.BTENUM_SIGNED8:
                        _unspecified = MemoryMapSizePostfixes._8BIT;
                        break;

                    case BaseTypeEnum.BTENUM_UNSIGNED16:
                    case BaseTypeEnum.BTENUM_SIGNED16:
                        _unspecified = MemoryMapSizePostfixes._16BIT;
                        break;

                    case BaseTypeEnum.BTENUM_UNSIGNED32:
                    case BaseTypeEnum.BTENUM_SIGNED32:
                    // A float is placed in the 32-bit group together with the 32-bit integers, so
                    // it shares their class and section.
                    case BaseTypeEnum.BTENUM_FLOAT:
                        _unspecified = MemoryMapSizePostfixes._32BIT;
                        break;

                    case BaseTypeEnum.BTENUM_BOOL:
                        _unspecified = MemoryMapSizePostfixes._BOOLEAN;
                        break;

                    // Covers every other base type, including wider integers and structured types,
                    // which all end up in the UNSPECIFIED classes.
                    default:
                        _unspecified = MemoryMapSizePostfixes._UNSPECIFIED;
                        break;
                }
            }
            return _unspecified;
        }

        /// <summary>
        /// Adds four declaration statements to a class: a section start placed before its
        /// definitions and a section stop placed after them, each in both plain and cooked form.
        /// </summary>
        public static void addMemoryMapSections(DSDataDictionary dd, DDVariableClassID classId, string sectionName, string postfix)
        {
            // Nothing is added when memory mapping is off. The Demand methods call this only while
            // creating a class, so a class created while the option was off never gains these
            // sections later.
            if (CgOptions.RteMemoryMappingEnabled)
            {
                // For section "VAR" and postfix "16BIT" the start text is "#define
                // RTE_START_SEC_VAR_16BIT" followed by an include of MemMap.h on the next line.
                // The stop text differs only in STOP.
                string cookedStatement = "#define RTE_START_SEC_" + sectionName + "_" + postfix + "\n#include \"MemMap.h\"";
                string str2 = "#define RTE_STOP_SEC_" + sectionName + "_" + postfix + "\n#include \"MemMap.h\"";
                // The start text goes into both pre-definition kinds and the stop text into both
                // post-definition kinds, so each form of output opens and closes the same section.
                DDVariableClassServer.AddDeclarationStatement(classId, dd, DeclarationStatementKind.dssk_PreDefinition, cookedStatement);
                DDVariableClassServer.AddDeclarationStatement(classId, dd, DeclarationStatementKind.dssk_PreDefinitionCook, cookedStatement);
                DDVariableClassServer.AddDeclarationStatement(classId, dd, DeclarationStatementKind.dssk_PostDefinition, str2);
                DDVariableClassServer.AddDeclarationStatement(classId, dd, DeclarationStatementKind.dssk_PostDefinitionCook, str2);
            }
        }

        /// <summary>
        /// A null typedef or an unlisted base type yields the "RTE/CONST_UNSPECIFIED" class.
        /// </summary>
        public static DDVariableClassID DemandMMConst(DDTypedefID type)
        {
            return DemandMMConst(getMemoryMapSizePostfix(type));
        }

        /// <summary>
        /// All overloads that take a postfix follow the same steps: build the key, look the path
        /// up, and only on a miss create the class, set its alignment and add its sections.
        /// </summary>
        public static DDVariableClassID DemandMMConst(MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            // Drops the first character of the enum name, which turns "_32BIT" into "32BIT" and
            // "_UNSPECIFIED" into "UNSPECIFIED".
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE/CONST_" + key);
            // The lookup comes first so that later calls reuse the class. Alignment and sections
            // are set only when the class is created here, never on a class found in the
            // dictionary.
            DDVariableClassID vc = DDVariableClassServer.Exist(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name);
            if (vc == null)
            {
                // Creates a ROM constant class with exported scope and automatic storage, written
                // to the "Rte" module. The five flags, false, true, false, true, false, are the
                // same as in the calibration classes further down.
                vc = DDVariableClassServer.DemandVariableClass(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name, "global or static constants (ROM)", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, false, true, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
                // The CONST section name and the key must match the key used in the class path, so
                // that a constant in "RTE/CONST_8BIT" lands between RTE_START_SEC_CONST_8BIT and
                // RTE_STOP_SEC_CONST_8BIT.
                addMemoryMapSections(RteViewToTlViewEnvironment.GlobalEnvironment.DD, vc, MemoryMapVariableSectionNames.CONST.ToString(), key);
            }
            return vc;
        }

        public static DDVariableClassID DemandMMDefine(DDTypedefID type)
        {
            return DemandMMDefine(getMemoryMapSizePostfix(type));
        }

        /// <summary>
        /// Unlike the other width classes, the define class gets an alignment but no memory map
        /// sections.
        /// </summary>
        public static DDVariableClassID DemandMMDefine(MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE/DEFINE_" + key);
            DDVariableClassID vc = DDVariableClassServer.Exist(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name);
            if (vc == null)
            {
                // The third flag is true here, while the constant class passes false at that
                // position.
                vc = DDVariableClassServer.DemandVariableClass(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name, "defined preprocessor macros", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, true, true, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
            }
            return vc;
        }

        /// <summary>
        /// Same as DemandMMConst(MemoryMapSizePostfixes), but under the "RTE_TP/" path and with
        /// module "RteIv". Its sections use the same CONST names, so both classes open and close
        /// identically named sections.
        /// </summary>
        public static DDVariableClassID DemandMMConstRteTp(MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE_TP/CONST_" + key);
            DDVariableClassID vc = DDVariableClassServer.Exist(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name);
            if (vc == null)
            {
                // The flags match the "RTE/CONST_" class; only the path and the module string
                // differ.
                vc = DDVariableClassServer.DemandVariableClass(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name, "global or static constants (ROM)", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, false, true, false, "", "RteIv", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
                addMemoryMapSections(RteViewToTlViewEnvironment.GlobalEnvironment.DD, vc, MemoryMapVariableSectionNames.CONST.ToString(), key);
            }
            return vc;
        }

        public static DDVariableClassID DemandMMVarNoInit(DDTypedefID type)
        {
            return DemandMMVarNoInit(getMemoryMapSizePostfix(type));
        }

        /// <summary>
        /// RAM variables without initialization, grouped in the VAR_NOINIT section of the matching
        /// width.
        /// </summary>
        public static DDVariableClassID DemandMMVarNoInit(MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE/VAR_NOINIT_" + key);
            DDVariableClassID vc = DDVariableClassServer.Exist(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name);
            if (vc == null)
            {
                // All five flags are false. The fourth flag is what separates this class from
                // DemandMMVar, which passes true there and uses the VAR section.
                vc = DDVariableClassServer.DemandVariableClass(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name, "global or static variables (RAM)", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, false, false, false, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
                addMemoryMapSections(RteViewToTlViewEnvironment.GlobalEnvironment.DD, vc, MemoryMapVariableSectionNames.VAR_NOINIT.ToString(), key);
            }
            return vc;
        }

        public static DDVariableClassID DemandMMVarNoInitRteTp(DSDataDictionary dd, DDTypedefID type)
        {
            return DemandMMVarNoInitRteTp(dd, getMemoryMapSizePostfix(type));
        }

        /// <summary>
        /// Same as DemandMMVarNoInit, but it works in the given dictionary rather than the global
        /// one, and under "RTE_TP/" with module "RteIv".
        /// </summary>
        public static DDVariableClassID DemandMMVarNoInitRteTp(DSDataDictionary dd, MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE_TP/VAR_NOINIT_" + key);
            // The lookup and creation both use dd, so a class created here in one dictionary is
            // not found when another dictionary is searched.
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "global or static variables (RAM)", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, false, false, false, false, "", "RteIv", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
                addMemoryMapSections(dd, vc, MemoryMapVariableSectionNames.VAR_NOINIT.ToString(), key);
            }
            return vc;
        }

        public static DDVariableClassID DemandMMAutomatic(DDTypedefID type)
        {
            return DemandMMAutomatic(getMemoryMapSizePostfix(type));
        }

        /// <summary>
        /// Non-static locals get private scope, but their definitions are still wrapped in the VAR
        /// section of their width.
        /// </summary>
        public static DDVariableClassID DemandMMAutomatic(MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE/AUTOMATIC_" + key);
            DDVariableClassID vc = DDVariableClassServer.Exist(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name);
            if (vc == null)
            {
                // Scope is sc_GlobalPrivate here, while the neighbouring variable classes use
                // sc_GlobalExported.
                vc = DDVariableClassServer.DemandVariableClass(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name, "local non static variables", new ScopeEnum?(ScopeEnum.sc_GlobalPrivate), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, false, false, true, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
                addMemoryMapSections(RteViewToTlViewEnvironment.GlobalEnvironment.DD, vc, MemoryMapVariableSectionNames.VAR.ToString(), key);
            }
            return vc;
        }

        public static DDVariableClassID DemandMMAppData(DDTypedefID type)
        {
            return DemandMMAppData(getMemoryMapSizePostfix(type));
        }

        /// <summary>
        /// Like the define class, this class gets an alignment but no memory map sections.
        /// </summary>
        public static DDVariableClassID DemandMMAppData(MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE/APPL_DATA_" + key);
            DDVariableClassID vc = DDVariableClassServer.Exist(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name, "references on application data", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, false, false, true, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
            }
            return vc;
        }

        /// <summary>
        /// Takes the dictionary as a parameter and has no typedef overload, so the caller must
        /// already have a width postfix.
        /// </summary>
        public static DDVariableClassID DemandMMVar(DSDataDictionary dd, MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE/VAR_" + key);
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                // The flags match the automatic and application data classes, but scope is
                // exported and the VAR section is added below.
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "global or static variables (RAM)", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, false, false, true, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
                addMemoryMapSections(dd, vc, MemoryMapVariableSectionNames.VAR.ToString(), key);
            }
            return vc;
        }

        public static DDVariableClassID DemandMMVarRteTp(MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE_TP/VAR_" + key);
            DDVariableClassID vc = DDVariableClassServer.Exist(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name, "global or static variables (RAM)", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, false, false, true, false, "", "RteIv", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
                addMemoryMapSections(RteViewToTlViewEnvironment.GlobalEnvironment.DD, vc, MemoryMapVariableSectionNames.VAR.ToString(), key);
            }
            return vc;
        }

        /// <summary>
        /// The dictionary comes from the caller and the width from the typedef, for example a
        /// signed 8-bit base type leads to "RTE/CALIB_8BIT".
        /// </summary>
        public static DDVariableClassID DemandMMCalib(DSDataDictionary dd, DDTypedefID type)
        {
            return DemandMMCalib(dd, getMemoryMapSizePostfix(type));
        }

        public static DDVariableClassID DemandMMCalib(DSDataDictionary dd, MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE/CALIB_" + key);
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "global or static calibratable parameters (ROM)", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, false, true, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
                // Marks the class as holding calibration variables. Like alignment, this mark is
                // set only when the class is created.
                DDVariableClassServer.SetInfo(vc, VariableClassInfoEnum.vci_IsCalibVariable);
                addMemoryMapSections(dd, vc, MemoryMapVariableSectionNames.CALIB.ToString(), key);
            }
            return vc;
        }

        /// <summary>
        /// Calibration class whose path prefix and section name both come from the address method's
        /// name rather than a fixed word. For a method named M and a 16-bit type, the path is
        /// "RTE/M_16BIT" and the sections are RTE_START_SEC_M_16BIT and RTE_STOP_SEC_M_16BIT.
        /// </summary>
        public static DDVariableClassID DemandMMCalibWithSwAddrMethod(DSDataDictionary dd, DDTypedefID type, RteSwAddrMethod swAddrMethod)
        {
            MemoryMapSizePostfixes memoryMapSizePostfix = getMemoryMapSizePostfix(type);
            string key = memoryMapSizePostfix.ToString();
            key = key.Substring(1, key.Length - 1);
            // Calls with address methods of the same name and the same width share one class.
            DDPathName name = new DDPathName("RTE/" + swAddrMethod.Name + "_" + key);
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "global or static calibratable parameters (ROM)", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, false, true, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, memoryMapSizePostfix);
                DDVariableClassServer.SetInfo(vc, VariableClassInfoEnum.vci_IsCalibVariable);
                // The raw name is used as the section name, so it must form a valid macro name in
                // the generated #define.
                addMemoryMapSections(dd, vc, swAddrMethod.Name, key);
            }
            return vc;
        }

        public static DDVariableClassID DemandMMInternal(DSDataDictionary dd, DDTypedefID type)
        {
            return DemandMMInternal(dd, getMemoryMapSizePostfix(type));
        }

        /// <summary>
        /// Internal RAM variables with automatic storage. Besides sections, this class can also be
        /// registered with the dictionary extractor.
        /// </summary>
        public static DDVariableClassID DemandMMInternal(DSDataDictionary dd, MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE/INTERNAL_VAR_" + key);
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "global or static variables (RAM)", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, false, false, false, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
                // Marks the class as internal before its sections and extractor entry are added.
                DDVariableClassServer.SetInfo(vc, VariableClassInfoEnum.vci_IsInternalVariable);
                addMemoryMapSections(dd, vc, MemoryMapVariableSectionNames.INTERNAL.ToString(), key);
                // The extractor entry needs both an extractor in the global environment and memory
                // mapping being on, the same option addMemoryMapSections checks.
                if ((RteViewToTlViewEnvironment.GlobalEnvironment.DdExtractor != null) && CgOptions.RteMemoryMappingEnabled)
                {
                    RteViewToTlViewEnvironment.GlobalEnvironment.DdExtractor.AddMemorySectionExtractor(vc.DdHandle, null);
                }
            }
            return vc;
        }

        public static DDVariableClassID DemandMMStaticInternal(DDTypedefID type)
        {
            return DemandMMStaticInternal(getMemoryMapSizePostfix(type));
        }

        /// <summary>
        /// Same steps as DemandMMInternal, but always in the global dictionary and with static
        /// storage, under "RTE/STATIC_INTERNAL_VAR_".
        /// </summary>
        public static DDVariableClassID DemandMMStaticInternal(MemoryMapSizePostfixes sizePostfixEnum)
        {
            string key = sizePostfixEnum.ToString();
            key = key.Substring(1, key.Length - 1);
            DDPathName name = new DDPathName("RTE/STATIC_INTERNAL_VAR_" + key);
            DDVariableClassID vc = DDVariableClassServer.Exist(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name);
            if (vc == null)
            {
                // sct_STATIC is the only difference in the creation call from the automatic
                // internal class.
                vc = DDVariableClassServer.DemandVariableClass(RteViewToTlViewEnvironment.GlobalEnvironment.DD, name, "global or static variables (RAM)", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_STATIC), false, false, false, false, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                SetAlignment(vc, sizePostfixEnum);
                DDVariableClassServer.SetInfo(vc, VariableClassInfoEnum.vci_IsInternalVariable);
                addMemoryMapSections(RteViewToTlViewEnvironment.GlobalEnvironment.DD, vc, MemoryMapVariableSectionNames.INTERNAL.ToString(), key);
                if ((RteViewToTlViewEnvironment.GlobalEnvironment.DdExtractor != null) && CgOptions.RteMemoryMappingEnabled)
                {
                    RteViewToTlViewEnvironment.GlobalEnvironment.DdExtractor.AddMemorySectionExtractor(vc.DdHandle, null);
                }
            }
            return vc;
        }

        /// <summary>
        /// Class for the OS task type, created in the OS header module named by CgOptions rather
        /// than in an RTE module. It gets no alignment or sections.
        /// </summary>
        public static DDVariableClassID DemandOSTaskType(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("OS/TaskType");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                RteViewToTlViewEnvironment globalEnvironment = RteViewToTlViewEnvironment.GlobalEnvironment;
                // Constant storage, with the first flag true. The first flag is true only here and
                // in DemandOSEventMaskType, and both suppress special initialization optimization.
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "Used for the OS task type", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_CONSTANT), true, true, true, true, false, "", CgOptions.OSHeaderFileName, null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_special_init_optimization), null, null, null, null);
            }
            return vc;
        }

        public static DDVariableClassID DemandOSEventMaskType(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("OS/EventMaskType");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                RteViewToTlViewEnvironment globalEnvironment = RteViewToTlViewEnvironment.GlobalEnvironment;
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "Used for the OS event mask type", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_CONSTANT), true, true, true, true, false, "", CgOptions.OSHeaderFileName, null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_special_init_optimization), null, null, null, null);
            }
            return vc;
        }

        /// <summary>
        /// Private class for locals, with no module name. It turns off both ROM and RAM
        /// optimization, so those optimizations do not apply to the variables in it.
        /// </summary>
        public static DDVariableClassID DemandOptimizableLocal(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("RTE/OPT_LOCAL");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                // The empty module string sets this class apart from the RTE classes, which all
                // name a module.
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "Used for local variables", new ScopeEnum?(ScopeEnum.sc_GlobalPrivate), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, false, false, false, false, "", "", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_ROM_optimization | VariableClassOptimizationBitfield.vcob_suppress_RAM_optimization), null, null, null, null);
            }
            return vc;
        }

        /// <summary>
        /// Private class for the local status values of API calls. It suppresses more optimizations
        /// than any other class here: ROM, RAM, zero-init of variables and special init.
        /// </summary>
        private static DDVariableClassID demandLocalApiStatus(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("/RTE/API_RETURN_STATUS_LOCAL");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "Used to indicate errors detected by the RTE", new ScopeEnum?(ScopeEnum.sc_GlobalPrivate), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, false, false, false, false, "", "", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_ROM_optimization | VariableClassOptimizationBitfield.vcob_suppress_RAM_optimization | VariableClassOptimizationBitfield.vcob_suppress_VAR_ZERO_INIT_optimization | VariableClassOptimizationBitfield.vcob_suppress_special_init_optimization), null, null, null, null);
            }
            return vc;
        }

        /// <summary>
        /// Class for the predefined error codes, written to "Rte_Type". Its description is a
        /// resource text and not a literal.
        /// </summary>
        public static DDVariableClassID DemandRtePredefinedErrorCodes(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("AUTOSAR/RTE_PREDEFINED_ERRORS");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                // The argument after the second null is false here, as in the application error
                // and symbolic scaling classes. The invalid value and standard type define classes
                // pass true at that position.
                vc = DDVariableClassServer.DemandVariableClass(dd, name, RteCodeComments.CodeCommentPredefinedErrorCodes, new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, true, true, false, "", "Rte_Type", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_ROM_optimization | VariableClassOptimizationBitfield.vcob_suppress_special_init_optimization), null, false, null, null);
            }
            return vc;
        }

        /// <summary>
        /// Creates one class per software component, since the name is appended to the path. Two
        /// components with the same name share one class.
        /// </summary>
        public static DDVariableClassID DemandOperationApplicationError(DSDataDictionary dd, string swcName)
        {
            DDPathName name = new DDPathName("AUTOSAR/RTE_APPLICATION_ERRORS/" + swcName);
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(dd, name, RteCodeComments.CodeCommentApplicationErrors, new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, true, true, false, "", "Rte_Type", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_special_init_optimization), null, false, null, null);
            }
            return vc;
        }

        /// <summary>The class of the values API functions return (global, in the RTE module).</summary>
        public static DDVariableClassID DemandApiFcnReturn(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("RTE/API_FCN_RETURN");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "return values of RTE API functions", new ScopeEnum?(ScopeEnum.sc_GlobalPrivate), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, false, false, false, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
            }
            return vc;
        }

        /// <summary>The class of the mode switch queues (global or static variables, RAM, not initialized).</summary>
        public static DDVariableClassID DemandModeQueueStruct(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("RTE/MODE_QUEUE_STRUCT");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "global or static variables (RAM)", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, false, false, false, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_none), null, null, null, null);
                // Mode queues have no typedef-derived width, so the postfix is fixed to
                // UNSPECIFIED and no alignment is set. The resulting sections are
                // RTE_START_SEC_VAR_NOINIT_UNSPECIFIED and RTE_STOP_SEC_VAR_NOINIT_UNSPECIFIED.
                addMemoryMapSections(dd, vc, MemoryMapVariableSectionNames.VAR_NOINIT.ToString(), "UNSPECIFIED");
            }
            return vc;
        }

        /// <summary>
        /// Class for the enumerations of symbolic scalings, placed in "Rte_Type".
        /// </summary>
        public static DDVariableClassID DemandSymbolicScalingEnumerations(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("AUTOSAR/RTE_SYMBOLIC_SCALING_ENUMERATIONS");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                // The fifth flag is true only in this class.
                vc = DDVariableClassServer.DemandVariableClass(dd, name, RteCodeComments.CodeCommentSymbolicScaling, new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, true, true, true, "", "Rte_Type", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_special_init_optimization), null, false, null, null);
            }
            return vc;
        }

        /// <summary>
        /// Class for the defines of invalid values, placed in "Rte_Type" with the same flags as the
        /// predefined error codes, apart from the true argument after the second null.
        /// </summary>
        public static DDVariableClassID DemandInvalidValueDefines(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("AUTOSAR/RTE_INVALID_VALUES");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(dd, name, RteCodeComments.CodeCommentInvalidValue, new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, true, true, false, "", "Rte_Type", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_special_init_optimization), null, true, null, null);
            }
            return vc;
        }

        /// <summary>
        /// Class for the E_OK definition in the "Std_Types" module, which also brings in a guarded
        /// StatusType typedef.
        /// </summary>
        public static DDVariableClassID DemandStdTypeEOk(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("AUTOSAR/STD_TYPE_E_OK");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                // The list gives a pre-definition text that opens "#ifndef STATUSTYPEDEFINED" and
                // defines that macro, and a post-definition text that declares StatusType and
                // closes with "#endif". Together they wrap the class's output in one conditional
                // block, so StatusType is declared only once.
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "Used for macro defines.", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, true, true, false, "", "Std_Types", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_special_init_optimization), null, true, new List<string> { "PreDefinitionStatement", "#ifndef STATUSTYPEDEFINED\n#define STATUSTYPEDEFINED", "PostDefinitionStatement", "typedef unsigned char StatusType; /* OSEK compliance */\n#endif" }, null);
            }
            return vc;
        }

        /// <summary>
        /// Same settings as DemandStdTypeEOk, but without the StatusType guard statements.
        /// </summary>
        public static DDVariableClassID DemandDefinesOfStdTypes(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("AUTOSAR/STD_TYPES_DEFINES");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "Used for macro defines.", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, true, true, false, "", "Std_Types", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_special_init_optimization), null, true, null, null);
            }
            return vc;
        }

        /// <summary>
        /// Calibration parameters emitted as constant macros. It suppresses ROM and special init
        /// optimization.
        /// </summary>
        public static DDVariableClassID DemandConstMacroCalParameterClass(DSDataDictionary dd)

        {
            DDPathName name = new DDPathName("RTE/CONST_MACRO_PARAMETER_VARIABLE");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                vc = DDVariableClassServer.DemandVariableClass(dd, name, "Used for calibration parameters", new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, true, true, false, "", "Rte", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_ROM_optimization | VariableClassOptimizationBitfield.vcob_suppress_special_init_optimization), null, null, null, null);
                // Sets the info to vci_None rather than the calibration mark used by
                // DemandMMCalib, so this class does not count as a calibration class for anything
                // that checks that mark.
                DDVariableClassServer.SetInfo(vc, VariableClassInfoEnum.vci_None);
            }
            return vc;
        }

        /// <summary>
        /// Class for mode declarations in "Rte_Type", with its description taken from the code
        /// comment resources.
        /// </summary>
        public static DDVariableClassID DemandModeDeclaration(DSDataDictionary dd)
        {
            DDPathName name = new DDPathName("RTE/MODE_DECLARATION");
            DDVariableClassID vc = DDVariableClassServer.Exist(dd, name);
            if (vc == null)
            {
                // Same flags as the define class, but only special init optimization is
                // suppressed, and no alignment or sections are set.
                vc = DDVariableClassServer.DemandVariableClass(dd, name, RteCodeComments.CodeCommentModeDeclaration, new ScopeEnum?(ScopeEnum.sc_GlobalExported), new StorageClassEnum?(StorageClassEnum.sct_AUTO), false, true, true, true, false, "", "Rte_Type", null, new VariableClassOptimizationBitfield?(VariableClassOptimizationBitfield.vcob_suppress_special_init_optimization), null, null, null, null);
            }
            return vc;
        }
    }



}
