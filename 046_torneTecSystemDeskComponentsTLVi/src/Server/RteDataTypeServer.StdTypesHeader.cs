/*
 * Builds the standard-types header by asking RteModuleServer for the header object and filling its
 * custom code sections with intermediate-language statements. Two include directives go into
 * TLKI_MOD. Symbol macros and a guarded OSEK block go into SEC_DEFINES. A return-type typedef and
 * a version-info struct typedef go into SEC_TYPEDEFS. Nothing is returned, so the result lives
 * only in the header object that DemandStdTypesHeader supplies.
 */
#region Using directives

using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

#endregion

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    /// <summary>
    /// Create header file with Std typedefs (simpleTypeIdents and StructTypedefIdents)
    /// </summary>
    public static partial class RteDataTypeServer
    {
        /// <summary>
        /// The nested braces inside this method only open scopes. All statements run top to bottom,
        /// and every AddCustomCode call targets the same header object.
        /// </summary>
        public static void CreateStdTypesHeaderFile()
        {
            // All following statements are appended to this header object. The method keeps no
            // other copy of what it builds.
            RteHeaderFile stdTypeHeaderFile = RteModuleServer.DemandStdTypesHeader();
            #region Include directives

            // Platform_Types.h
            RteILIncludeDirec incPlatformTypesInclDirec = new RteILIncludeDirec("Platform_Types.h", false);
            stdTypeHeaderFile.AddCustomCode(CustomCodeSectionEnum.TLKI_MOD, incPlatformTypesInclDirec);

            // Compiler.h
            RteILIncludeDirec incCompilerInclDirec = new RteILIncludeDirec("Compiler.h", false);
            stdTypeHeaderFile.AddCustomCode(CustomCodeSectionEnum.TLKI_MOD, incCompilerInclDirec);

            #endregion

            #region MacroDefs
            // STD_OFF
            List<SymbolDefines> symbolDefinesList = new List<SymbolDefines>();
            // The comment statement is added before the macros so that it heads the symbol
            // definitions in SEC_DEFINES.
            stdTypeHeaderFile.AddCustomCode(CustomCodeSectionEnum.SEC_DEFINES, new RteILCommentStatement("Symbol definitions."));

            // Values come in pairs: STD_OFF, STD_IDLE and STD_LOW are 0, while STD_ON, STD_ACTIVE
            // and STD_HIGH are 1.
            symbolDefinesList.Add(new SymbolDefines("STD_OFF", 0u, true, ""));
            symbolDefinesList.Add(new SymbolDefines("STD_ON", 1u, true, ""));
            symbolDefinesList.Add(new SymbolDefines("STD_IDLE", 0u, true, "Logical state idle"));
            symbolDefinesList.Add(new SymbolDefines("STD_ACTIVE", 1u, true, "Logical state active"));
            symbolDefinesList.Add(new SymbolDefines("STD_HIGH", 1u, true, "Physical state 5V or 3.3V"));
            symbolDefinesList.Add(new SymbolDefines("STD_LOW", 0u, true, "Physical state 0V"));

            // Each entry contributes its MacroDefStm statement, in list order.
            foreach(SymbolDefines symbolDefine in symbolDefinesList)
            {
                stdTypeHeaderFile.AddCustomCode(CustomCodeSectionEnum.SEC_DEFINES, symbolDefine.MacroDefStm);
            }
            
            // Clearing lets the list be reused for E_NOT_OK. Without it, the later loop would emit
            // all six macros a second time.
            symbolDefinesList.Clear();

            #region This is added for OSEK compliance :


            stdTypeHeaderFile.AddCustomCode(CustomCodeSectionEnum.SEC_DEFINES, new RteILCommentStatement("For OSEK compliance this define has been added."));

            // STATUSTYPEDEFINED is used twice: as the IFNDEF condition and, through StatDef, as a
            // macro defined inside that block. This keeps E_OK and StatusType from being defined
            // again if the symbol already exists.
            RteILSymbolExpression stattyped = new RteILSymbolExpression("STATUSTYPEDEFINED");
            RteILStatement StatDef = new RteILMacroDef(stattyped);
            {
                RteILSymbolExpression eok = new RteILSymbolExpression("E_OK");
                // E_OK is defined as a short-int literal with the value 0.
                RteILStatement EokDef = new RteILMacroDef(eok, new RteILLiteralNumber(RteBaseTypeEnum.kShortINT, null, 0));
                {
                    // StatusType is built from a plain "unsigned char" type ident rather than from
                    // the platform type idents used further down.
                    RteILTypeIdent csti = new RteILSimpleTypeIdent(false, "unsigned char", "");
                    RteILTypeDefStatement cstatid = new RteILTypeDefStatement(csti, "StatusType", "");
                    // This cooked comment is attached to the StatusType typedef statement itself.
                    cstatid.TypeCookedComment = " /* OSEK compliance */ ";
                    {

                        // The IFNDEF directive carries its guarded statements as children. The
                        // ENDIF closing it is a separate sibling statement.
                        RteILPreProcDirective SDir = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, stattyped);

                        {
                            // The child order is macro guard, E_OK, then StatusType.
                            SDir.Statements.AddRange(new RteILStatement[] { StatDef, EokDef, cstatid });
                            RteILPreProcDirective endif = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF);
                            // The array overload adds the directive and its ENDIF together, so the
                            // ENDIF directly follows the guarded block.
                            stdTypeHeaderFile.AddCustomCode(CustomCodeSectionEnum.SEC_DEFINES, new RteILStatement[] { SDir, endif });


                            // After the Clear, the list holds only this entry. E_NOT_OK (1) is
                            // therefore emitted after the ENDIF, outside the guard, unlike E_OK.
                            symbolDefinesList.Add(new SymbolDefines("E_NOT_OK", 1u, true, ""));

                            foreach (SymbolDefines symbolDefine in symbolDefinesList)
                            {
                                stdTypeHeaderFile.AddCustomCode(CustomCodeSectionEnum.SEC_DEFINES, symbolDefine.MacroDefStm);
                            }

                            #endregion

                            #endregion

                            #region SimpleTypeDefs

                            // These two type idents are reused both for the Std_ReturnType typedef
                            // and for every struct component below.
                            RteILTypeIdent csiTypeIdentUInt16 = DemandCCPlatformTypeUInt16();
                            RteILTypeIdent csiTypeIdentUInt8 = DemandCCPlatformTypeUInt8();
                            RteILTypeDefStatement csitypeDefStd_ReturnType = new RteILTypeDefStatement(csiTypeIdentUInt8, "Std_ReturnType", "");
                            stdTypeHeaderFile.AddCustomCode(CustomCodeSectionEnum.SEC_TYPEDEFS, new RteILCommentStatement("Standard API return type."));
                            stdTypeHeaderFile.AddCustomCode(CustomCodeSectionEnum.SEC_TYPEDEFS, csitypeDefStd_ReturnType);

                            #endregion
                            #region StructTypedef
                            // The struct components are two 16-bit IDs followed by four 8-bit
                            // fields, kept in the order added.
                            List<RteILStructCompDef> stdVersionInfoComponents = new List<RteILStructCompDef>();
                            stdVersionInfoComponents.Add(new RteILStructCompDef(csiTypeIdentUInt16, new RteILSymbolExpression("vendorID")));
                            stdVersionInfoComponents.Add(new RteILStructCompDef(csiTypeIdentUInt16, new RteILSymbolExpression("moduleID")));
                            stdVersionInfoComponents.Add(new RteILStructCompDef(csiTypeIdentUInt8, new RteILSymbolExpression("instanceID")));
                            stdVersionInfoComponents.Add(new RteILStructCompDef(csiTypeIdentUInt8, new RteILSymbolExpression("sw_major_version")));
                            stdVersionInfoComponents.Add(new RteILStructCompDef(csiTypeIdentUInt8, new RteILSymbolExpression("sw_minor_version")));
                            stdVersionInfoComponents.Add(new RteILStructCompDef(csiTypeIdentUInt8, new RteILSymbolExpression("sw_patch_version")));
                            // The struct ident and the typedef below share the name
                            // Std_VersionInfoType, and the component list is passed as an array.
                            RteILStrUnionTypeIdent stdversionStructTypeIdent = new RteILStrUnionTypeIdent(false, true, string.Empty, "Std_VersionInfoType", stdVersionInfoComponents.ToArray());
                            RteILTypeDefStatement stdversionInfoTypeDef = new RteILTypeDefStatement(stdversionStructTypeIdent, "Std_VersionInfoType", "");
                            stdTypeHeaderFile.AddCustomCode(CustomCodeSectionEnum.SEC_TYPEDEFS, new RteILCommentStatement("Version information."));
                            stdTypeHeaderFile.AddCustomCode(CustomCodeSectionEnum.SEC_TYPEDEFS, stdversionInfoTypeDef);
                            #endregion
                        }
                    }
                }
            }
        }
    }
}
