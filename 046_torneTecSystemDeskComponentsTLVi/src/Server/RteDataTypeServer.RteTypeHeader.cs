/*
 * Generates the contents of the RTE type header and hands out the shared types that the generated
 * code relies on. CreateRteTypeHeaderFile reads the typedefs of the "Rte_Type" module from the
 * data dictionary. It adds simple typedefs first, then struct and union typedefs in topological
 * order, then error-check macros, then the statements in listOfCDSs. DemandQueuedMessageType
 * caches queued-element types in listOfQueueTypes, so equal requests share one instance, and the
 * range helpers pick the smallest unsigned platform type for a maximum value. GetRefTypeName
 * resolves the C name to emit for a referenced type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper.TopologicalDependencySorter;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.Properties;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    public static partial class RteDataTypeServer
    {

        /// <summary>
        /// Returns the cached queued-element type equal to a candidate built from the buffer type
        /// and queue length, or registers the candidate. Lookup uses the list's equality
        /// comparison, so an equal candidate is thrown away. A new entry's ID is its index in
        /// listOfQueueTypes, so IDs run 0, 1, 2 in order of first request. CreateTypedef runs only
        /// once per distinct type.
        /// </summary>
        public static RteQueuedElementType DemandQueuedMessageType(RteServerArgumentBufferType argumentBufferType, int queueLength)
        {
            RteQueuedElementType rteQueuedElementType = new RteQueuedElementType(argumentBufferType, queueLength);
            if (listOfQueueTypes.Contains(rteQueuedElementType))
            {
                int idx = listOfQueueTypes.IndexOf(rteQueuedElementType);
                rteQueuedElementType = listOfQueueTypes[idx];
            }
            else
            {
                // The ID is taken from Count before the Add, so it equals the new entry's index.
                rteQueuedElementType.ID = listOfQueueTypes.Count;
                listOfQueueTypes.Add(rteQueuedElementType);
                rteQueuedElementType.CreateTypedef();
            }
            return rteQueuedElementType;
        }

        /// <summary>
        /// Same caching as the buffer-type overload, but the candidate is built from an event
        /// element. Both overloads share listOfQueueTypes and one ID sequence.
        /// </summary>
        public static RteQueuedElementType DemandQueuedMessageType(RteEventElement eventElement, int queueLength)
        {
            RteQueuedElementType rteQueuedElementType = new RteQueuedElementType(eventElement, queueLength);
            if (listOfQueueTypes.Contains(rteQueuedElementType))
            {
                int idx = listOfQueueTypes.IndexOf(rteQueuedElementType);
                rteQueuedElementType = listOfQueueTypes[idx];
            }
            else
            {
                rteQueuedElementType.ID = listOfQueueTypes.Count;
                listOfQueueTypes.Add(rteQueuedElementType);
                rteQueuedElementType.CreateTypedef();
            }
            return rteQueuedElementType;

        }

        /// <summary>
        /// Picks the narrowest unsigned CC platform type that can hold maxValue and reports its
        /// base type through rteBaseType. For example, 255 gives UInt8, 256 gives UInt16 and 70000
        /// gives UInt32.
        /// </summary>
        public static RteILSimpleTypeIdent GetCCUIntTypeByRange(uint maxValue, out RteBaseTypeEnum rteBaseType)
        {
            if (maxValue <= 0xFF)
            {
                rteBaseType = RteBaseTypeEnum.UInt8;
                return DemandCCPlatformTypeUInt8();
            }
            else
            if (maxValue <= 0xFFFF)
            {
                rteBaseType = RteBaseTypeEnum.UInt16;
                return DemandCCPlatformTypeUInt16();
            }
            else
            if (maxValue <= 0xFFFFFFFF)
            {
                rteBaseType = RteBaseTypeEnum.UInt32;
                return DemandCCPlatformTypeUInt32();
            }
            throw new TlViewException();
        }

        /// <summary>
        /// Same range selection as GetCCUIntTypeByRange, but returns the data dictionary typedef
        /// ID. For example, maxValue 1000 exceeds 0xFF but not 0xFFFF, so it gives UInt16.
        /// </summary>
        public static DDTypedefID GetUIntTypeByRange(uint maxValue, out RteBaseTypeEnum rteBaseType)
        {
            if (maxValue <= 0xFF)
            {
                rteBaseType = RteBaseTypeEnum.UInt8;
                return DemandPlatformTypeUInt8();
            }
            else
            if (maxValue <= 0xFFFF)
            {
                rteBaseType = RteBaseTypeEnum.UInt16;
                return DemandPlatformTypeUInt16();
            }
            else
            if (maxValue <= 0xFFFFFFFF)
            {
                rteBaseType = RteBaseTypeEnum.UInt32;

                return DemandPlatformTypeUInt32(dd);
            }
            throw new TlViewException();
        }
        /// <summary>
        /// The Bitfield starting value is only a placeholder, because the out parameter is always
        /// overwritten before the call returns.
        /// </summary>
        public static DDTypedefID GetUIntTypeByRange(uint maxValue)
        {
            RteBaseTypeEnum rteBaseType = RteBaseTypeEnum.Bitfield;
            return GetUIntTypeByRange(maxValue, out rteBaseType);
        }

        /// <summary>
        /// Fills rteType with typedef statements, custom macros and header statements, and returns
        /// the same object. The order of the Add calls decides the order in the header: simple
        /// typedefs, then struct and union typedefs, then the prototype-section macros.
        /// </summary>
        public static RteHeaderFile CreateRteTypeHeaderFile(RteHeaderFile rteType)
        {
            ushort retVal = 0;

            // Gets handles for every typedef that belongs to the "Rte_Type" module.
            List<uint> resultsTypedefs = DDTypedefServer.GetAllTypesOfModule("Rte_Type");
            List<RteILTypeDefStatement> rteTypeDefStatements = new List<RteILTypeDefStatement> ();
            Dictionary<ITopologicallySortable, RteILTypeDefStatement> unsortedTypeDefStatements = new Dictionary<ITopologicallySortable, RteILTypeDefStatement>();


            foreach (uint rtHandle in resultsTypedefs)
            {
                DSCDDTypedef ddType = new DSCDDTypedef(rtHandle);
                bool isAlias = false;
                // Types marked with the ALIAS attribute get no statement of their own.
                ddType.ReadBOOLScalarFromDDK("ALIAS", ref isAlias, 0);
                if (isAlias == true)
                {
                    continue;
                }

                BaseTypeEnum basetype = BaseTypeEnum.C_ERROR;
                retVal |= ddType.GetBaseType(ref basetype);

                bool createTypedef = false;
                ddType.GetCreateTypedef(ref createTypedef);

                // Structs and unions always get a statement, while other types get one only when
                // their create-typedef flag is set.
                if (basetype == BaseTypeEnum.C_STRUCT || basetype == BaseTypeEnum.C_UNION || createTypedef)
                {
                    switch (basetype)
                    {
                        // Enums are skipped even when the create-typedef flag is set.
                        case BaseTypeEnum.C_ENUM:
                            continue;
                        case BaseTypeEnum.C_STRUCT:
                        case BaseTypeEnum.C_UNION:
                            bool isStructType = true;
                            if(basetype == BaseTypeEnum.C_UNION)
                            {
                                isStructType = false;
                            }
                            bool isTypeVoid = false;
                            // A struct or union without its create-typedef flag is emitted with
                            // isTypeVoid set.
                            if(!createTypedef)
                            {
                                isTypeVoid = true;
                            }
                            
                            string structTag = "";
                            ddType.GetTag(ref structTag);
                            RteILStructCompDef[] structComponents = getTypeStructUnionComponents(ddType);
                            RteILStrUnionTypeIdent typeIdent = new RteILStrUnionTypeIdent(isTypeVoid, isStructType, structTag, ddType.Name, structComponents);
                            RteILTypeDefStatement structStatement = new RteILTypeDefStatement(typeIdent, ddType.Name, "");
                            string structComment = "";
                            ddType.GetDescription(ref structComment);
                            if (!string.IsNullOrEmpty(structComment))
                            {
                                structStatement.CookedComment = "\n /* " + structComment + " */\n";
                            }
                            // Struct and union statements are kept apart, keyed by their sortable
                            // node, so they can be ordered by dependency later. A second statement
                            // with the same key would make Add throw.
                            unsortedTypeDefStatements.Add(structStatement.TopologicallySortable, structStatement);
                            continue;
                        case BaseTypeEnum.C_POINTER:
                        case BaseTypeEnum.C_ARRAY:
                        case BaseTypeEnum.C_FUNC_PROTO:
                        case BaseTypeEnum.C_FUNC_ARG:
                            // Pointer, array, function and bitfield base types cannot get a
                            // typedef here and raise TlViewException.
                            throw new TlViewException();
                        case BaseTypeEnum.C_BITFIELD:
                            throw new TlViewException();
                    }

                    // Any other base type with the flag set becomes a typedef of the name that
                    // GetRefTypeName resolves.
                    RteILSimpleTypeIdent simpleType = new RteILSimpleTypeIdent(false, GetRefTypeName(ddType), "");
                    RteILTypeDefStatement rteTypeDefStatement = new RteILTypeDefStatement(simpleType, ddType.Name, "");
                    string comment = "";
                    ddType.GetDescription(ref comment);
                    if (!string.IsNullOrEmpty(comment))
                    {
                        rteTypeDefStatement.TypeCookedComment = " /* " + comment + " */";
                    }
                    long arrayWidthAttr = 0;
                    // A positive AUTOSAR_ARRAY_WIDTH turns the typedef into an array of that many
                    // elements. A value of zero or less leaves it scalar.
                    retVal = ddType.ReadInt64ScalarFromDDK("AUTOSAR_ARRAY_WIDTH", ref arrayWidthAttr, 0);
                    if (arrayWidthAttr > 0)
                    {
                        rteTypeDefStatement.ArrayWidth = (uint)arrayWidthAttr;
                    }
                    rteTypeDefStatements.Add(rteTypeDefStatement);
                }
            }


            // Simple typedefs are added before any struct or union typedef.
            foreach (RteILTypeDefStatement rteTypeDefStatement in rteTypeDefStatements)
            {
                rteType.Add(rteTypeDefStatement);
            }


            List<ITopologicallySortable> nodesOfTopologicalSorting = new List<ITopologicallySortable>();
            nodesOfTopologicalSorting.AddRange(unsortedTypeDefStatements.Keys);
            // The struct and union nodes are sorted and then reversed, and this reversed order is
            // the emitted order. Removing the Reverse would invert the whole sequence.
            TopologicalDependencySorter.Sort(ref nodesOfTopologicalSorting);
            nodesOfTopologicalSorting.Reverse();
            foreach (ITopologicallySortable node in nodesOfTopologicalSorting)
            {
                rteType.Add(unsortedTypeDefStatements[node]);
            }

            rteType.AddCustomCode(CustomCodeSectionEnum.PrototypeSection, new RteILCommentStatement(RteCodeComments.CodeCommentErrorCheckMacros));

            // Macro that tests bit 7 of a status value. For example, status 0x81 gives ((129 &
            // 128U) != 0), which is true.
            RteILMacroDef rteISMacro = new RteILMacroDef()
            {
                ShowFunctionHeaderComment = true,
                Description = RteFcnHeaderComment.RteIsInfrastructureError,
                Symbol = new RteILSymbolExpression("Rte_IsInfrastructureError"),
                FormalArguments = new RteILFormalArgument[] { new RteILFormalArgument(DemandCCStdReturnType(), new RteILSymbolExpression("status")) },
                ReturnType = DemandCCPlatformTypeBoolean(),
                ParamMacro = true,
                Braces = false,
                Expression = new RteILStringExpr("((status & 128U) != 0)")
            };

            rteType.AddCustomCode(CustomCodeSectionEnum.PrototypeSection, rteISMacro);

            // Macro that tests bit 6. For example, status 0x40 gives true and status 0x80 gives
            // false.
            rteISMacro = new RteILMacroDef()
            {
                ShowFunctionHeaderComment = true,
                Description = RteFcnHeaderComment.RteHasOverlayedErrorComment,
                Symbol = new RteILSymbolExpression("Rte_HasOverlayedError"),
                FormalArguments = new RteILFormalArgument[] { new RteILFormalArgument(DemandCCStdReturnType(), new RteILSymbolExpression("status")) },
                ReturnType = DemandCCPlatformTypeBoolean(),
                ParamMacro = true,
                Braces = false,
                Expression = new RteILStringExpr("((status & 64U) != 0)")
            };

            rteType.AddCustomCode(CustomCodeSectionEnum.PrototypeSection, rteISMacro);

            // Macro that keeps the low six bits of a status value. For example, status 197 (0xC5)
            // gives 197 & 63 = 5.
            rteISMacro = new RteILMacroDef()
            {
                ShowFunctionHeaderComment = true,
                Description = RteFcnHeaderComment.RteApplicationErrorComment,
                Symbol = new RteILSymbolExpression("Rte_ApplicationError"),
                FormalArguments = new RteILFormalArgument[] { new RteILFormalArgument(DemandCCStdReturnType(), new RteILSymbolExpression("status")) },
                ReturnType = DemandCCPlatformTypeBoolean(),
                ParamMacro = true,
                Braces = false,
                Expression = new RteILStringExpr("(status & 63U)")
            };

            rteType.AddCustomCode(CustomCodeSectionEnum.PrototypeSection, rteISMacro);


            // Every statement in every listOfCDSs array goes to the header section, keeping list
            // order and array order.
            foreach (RteILStatement[] listOfStatements in listOfCDSs)
            {
                foreach (RteILStatement statement in listOfStatements)
                {
                    rteType.AddCustomCode(CustomCodeSectionEnum.HeaderSection, statement);
                }
            }
            return rteType;
        }




        /// <summary>
        /// Builds one component definition per component of ddType, in the order the tree traversal
        /// returns them. Each component's C type is chosen from its target type's base type and
        /// create-typedef flag. Its array width comes from the component unless the target type
        /// already carries AUTOSAR_ARRAY_WIDTH.
        /// </summary>
        private static RteILStructCompDef[] getTypeStructUnionComponents(DSCDDTypedef ddType)
        {
            ushort retVal = 0;

            List<RteILStructCompDef> structCompDefList = new List<RteILStructCompDef>();

            DdCDDTreeTraversator<DSCDDTypedefComponent> search = new DdCDDTreeTraversator<DSCDDTypedefComponent>(ddType);
            foreach (DSCDDTypedefComponent ddTypeComp in search)
            {
                DSCDDTypedef ddTypeCompType = ddTypeComp.GetTypeTarget(ref retVal);
                BaseTypeEnum baseType = BaseTypeEnum.C_ERROR;
                retVal = ddTypeCompType.GetBaseType(ref baseType);
                bool createTypedef = false;
                retVal = ddTypeCompType.GetCreateTypedef(ref createTypedef);
                RteILSymbolExpression component = new RteILSymbolExpression(ddTypeComp.Name);

                RteILTypeIdent type = null;
                RteILStructCompDef structComp = null;
                switch (baseType)
                {
                    // Pointer, array and function kinds become a pointer to either the resolved
                    // reference name or, when the target type has its own typedef, that typedef's
                    // name.
                    case BaseTypeEnum.C_POINTER:
                    case BaseTypeEnum.C_ARRAY:
                    case BaseTypeEnum.C_FUNC_PROTO:
                    case BaseTypeEnum.C_FUNC_ARG:
                        RteILSimpleTypeIdent pointerBaseType;
                        if (!createTypedef)
                        {
                            pointerBaseType = new RteILSimpleTypeIdent(false, GetRefTypeName(ddTypeCompType), "");
                        }
                        else
                        {
                            pointerBaseType = new RteILSimpleTypeIdent(false, ddTypeCompType.Name, "");
                        }
                        type = new RteILPointerTypeIdent(false, pointerBaseType);
                        structComp = new RteILStructCompDef(type, component);
                        break;
                    // Bitfields are emitted as unsigned int, with the component's bit count as the
                    // width.
                    case BaseTypeEnum.C_BITFIELD:
                        uint width = 0;
                        ddTypeComp.GetNumberOfBits(ref width);
                        type = new RteILSimpleTypeIdent(false, "unsigned int", "");
                        structComp = new RteILStructCompDef(type, component);
                        structComp.Width = width;
                        break;
                    case BaseTypeEnum.C_STRUCT:
                        // A struct without its own typedef passes its resolved name as the third
                        // argument instead of the second.
                        if (!createTypedef)
                        {
                            type = new RteILSimpleTypeIdent(false, "", GetRefTypeName(ddTypeCompType));
                        }
                        else
                        {
                            type = new RteILSimpleTypeIdent(false, ddTypeCompType.Name, "");
                        }
                        structComp = new RteILStructCompDef(type, component);
                        break;
                    default:
                        if (!createTypedef)
                        {
                            type = new RteILSimpleTypeIdent(false, GetRefTypeName(ddTypeCompType), "");
                        }
                        else
                        {
                            type = new RteILSimpleTypeIdent(false, ddTypeCompType.Name, "");
                        }
                        structComp = new RteILStructCompDef(type, component);
                        break;
                }

                // The component's own width is used only when the target type has no
                // AUTOSAR_ARRAY_WIDTH. For example, a component width of 4 gives ArrayWidth 4, and
                // a width of 0 leaves the component scalar.
                long autosarArrayWidth = 0;
                retVal = ddTypeCompType.ReadInt64ScalarFromDDK("AUTOSAR_ARRAY_WIDTH", ref autosarArrayWidth, 0);
                if (autosarArrayWidth == 0)
                {
                    uint arrayWidth = 0;
                    ddTypeComp.GetWidth(ref arrayWidth);
                    if (arrayWidth > 0)
                    {
                        component.ArrayWidth = arrayWidth;
                    }
                }
                structCompDefList.Add(structComp);
            }
            return structCompDefList.ToArray();
        }

        /// <summary>
        /// Opens the typedef behind the handle and resolves its name with GetRefTypeName.
        /// </summary>
        public static string GetBaseTypeName(DDTypedefID ddRefType)
        {
            DSCDDTypedef dscddType = new DSCDDTypedef(ddRefType.DdHandle);
            return GetRefTypeName(dscddType);
        }

        /// <summary>
        /// Resolves the C type name to use when ddRefType is referenced. The checks run in this
        /// order: an AUTOSAR_ARRAY_TYPE attribute, then struct or union, then pointer-like kinds,
        /// then the base-type typedef in the pool with its rename target.
        /// </summary>
        public static string GetRefTypeName(DSCDDTypedef ddRefType)
        {
            ushort retVal = 0;
            ulong arrayTypeHandle = 0;
            retVal = ddRefType.ReadUInt64ScalarFromDDK("AUTOSAR_ARRAY_TYPE", ref arrayTypeHandle, 0);
            // A zero return code means the attribute was read, so the name of the array type it
            // points to is used.
            if (retVal == 0)
            {
                DSCDDTypedef arrayType = new DSCDDTypedef((uint)arrayTypeHandle);
                return arrayType.Name;
            }
            BaseTypeEnum baseType = BaseTypeEnum.C_ERROR;
            ddRefType.GetBaseType(ref baseType);
            switch (baseType)
            {
                case BaseTypeEnum.C_STRUCT:
                case BaseTypeEnum.C_UNION:
                    // Structs and unions are referenced by their tag name. For example, "Foo"
                    // gives "Foo_tag".
                    return ddRefType.Name + "_tag";
            }

            switch (baseType)
            {
                case BaseTypeEnum.C_POINTER:
                case BaseTypeEnum.C_ARRAY:
                case BaseTypeEnum.C_FUNC_PROTO:
                case BaseTypeEnum.C_FUNC_ARG:
                    // Pointer, array and function kinds recurse into their destination type until
                    // a non-pointer type is reached.
                    DSCDDTypedef pointerDestType = ddRefType.GetPointerDestTypeTarget(ref retVal);
                    return GetRefTypeName(pointerDestType);
            }
            string specialType;
            specialType = DDTypedefServer.GetBaseTypeName(baseType);
            // Other base types are looked up as a typedef under "/Pool/Typedefs/" by their base
            // type name.
            DSCDDTypedef ddBaseType = new DSCDDTypedef("/Pool/Typedefs/" + specialType, ref retVal);
            DSCDDTypedef ddRefTypeTarget = ddBaseType.GetBaseTypeRenameTarget(ref retVal);
            // If that pool typedef renames another type, the renamed target's name is returned.
            // Otherwise the pool typedef's own name is used.
            if (ddRefTypeTarget.Handle != DdCDDConstants._NOT_A_DDHANDLE)
            {
                return ddRefTypeTarget.Name;
            }

            return ddBaseType.Name;
        }

    }
}
