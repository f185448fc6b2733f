#region Using directives

using System.Collections.Generic;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Properties;

#endregion

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    /// <summary>
    /// Helper class for RTE data types.
    /// </summary>
    public static partial class RteDataTypeServer
    {
        #region Platform Types Handling
        /// <summary>
        /// Demands data type 'Int16Least' of the AUTOSAR module PLATFORM TYPES.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandPlatformTypeInt16Least(DSDataDictionary dd)
        {
            // The "_least" platform types are built on the exact-width 16 bit signed type here.
            return DDTypedefServer.DemandType(
                dd, 
                "AUTOSAR/Platform_Types/sint16_least",
                "The optimized AUTOSAR type for 16 bit signed integer", 
                "Platform_Types",
                DDTypedefServer.DemandInt16(dd));
        }

        /// <summary>
        /// Demands data type 'Int32Least' of the AUTOSAR module PLATFORM TYPES.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandPlatformTypeInt32Least(DSDataDictionary dd)
        {
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/Platform_Types/sint32_least",
                "The optimized AUTOSAR type for 32 bit signed integer",
                "Platform_Types",
                DDTypedefServer.DemandInt32(dd)
                );
        }

        /// <summary>
        /// Demands data type 'Float32' of the AUTOSAR module PLATFORM TYPES.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandPlatformTypeFloat32(DSDataDictionary dd)
        {
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/Platform_Types/float32",
                "The standard AUTOSAR type for 32 bit floating-point number",
                "Platform_Types",
                DDTypedefServer.DemandFloat32(dd)
                );
        }

        /// <summary>
        /// Demands data type 'Float64' of the AUTOSAR module PLATFORM TYPES.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandPlatformTypeFloat64(DSDataDictionary dd)
        {
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/Platform_Types/float64",
                "The standard AUTOSAR type for 64 bit floating-point number",
                "Platform_Types",
                DDTypedefServer.DemandFloat64(dd)
                );
        }

        #endregion Platform Types Handling

        #region STD Types Handling
        /// <summary>
        /// Demands data type 'Std_ReturnType' of the AUTOSAR module STD TYPES.
        /// </summary>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandStdReturnType()
        {
            // The description text and the "Std_Types" module are the same as in
            // DemandCCStdReturnType, which builds the same path. The two calls must stay identical
            // so they describe one typedef.
            return DDTypedefServer.DemandType(RteViewToTlViewEnvironment.GlobalEnvironment.DD,
                "AUTOSAR/Std_Types/Std_ReturnType",
                "The Std_ReturnType defines the applicationError and error values returned by API functions",
                "Std_Types",
                DDTypedefServer.DemandUInt8(dd));
        }

        /// <summary>
        /// Demands data type 'Std_ReturnType' of the AUTOSAR module STD TYPES 
        /// and converts it to a code ident.
        /// </summary>
        /// <returns>Code ident for the built RTE type.</returns>
        public static RteILSimpleTypeIdent DemandCCStdReturnType()
        {
            // This is the same Std_ReturnType definition as above, wrapped as a code identifier
            // for use in generated C declarations.
            DDTypedefID ddType = DDTypedefServer.DemandType(dd,
                "AUTOSAR/Std_Types/Std_ReturnType",
                "The Std_ReturnType defines the applicationError and error values returned by API functions",
                "Std_Types",
                DDTypedefServer.DemandUInt8(dd));
            // The identifier wraps the typedef, so the generated code refers to Std_ReturnType by
            // name.
            return new RteILSimpleTypeIdent(ddType);
        }
        #endregion STD Types Handling

        #region RTE Types Handling

        #region Numeric Types
        /// <summary>
        /// Demands data type 'UInt4' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">The dd.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeUInt4(DSDataDictionary dd)
        {
            // UInt4 has no 4 bit carrier type, so it is stored in the 8 bit unsigned platform
            // type. Only the AUTOSAR name shows the narrower range.
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/Rte_Type/UInt4",
                "The AUTOSAR type for 4 bit unsigned integer",
                "Rte_Type",
                DemandPlatformTypeUInt8());
        }

        /// <summary>
        /// Demands data type 'SInt4' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">The dd.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeSInt4(DSDataDictionary dd)
        {
            // SInt4 is likewise stored in the 8 bit signed platform type.
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/Rte_Type/SInt4",
                "The AUTOSAR type for 4 bit signed integer",
                "Rte_Type",
                DemandPlatformTypeInt8(dd)
                );
        }

        /// <summary>
        /// Demands data type 'UInt8' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">The dd.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeUInt8(DSDataDictionary dd)
        {
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/Rte_Type/UInt8",
                "The AUTOSAR type for 8 bit unsigned integer",
                "Rte_Type",
                DemandPlatformTypeUInt8());
        }

        /// <summary>
        /// Demands data type 'UInt8' of the AUTOSAR module Rte Types
        /// and converts it to a code ident.
        /// </summary>
        /// <returns>Code ident for the built RTE type.</returns>
        public static RteILSimpleTypeIdent DemandCCAutosarTypeUInt8()
        {
            // The code identifier reuses the Rte_Type UInt8 typedef, so declarations use the
            // AUTOSAR name and not the raw platform type.
            DDTypedefID ddType = DemandAutosarTypeUInt8(dd);
            return new RteILSimpleTypeIdent(ddType); 
        }

        /// <summary>
        /// Demands data type 'SInt8' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">The dd.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeSInt8(DSDataDictionary dd)
        {
            return DDTypedefServer.DemandType(
                dd, 
                "AUTOSAR/Rte_Type/SInt8",
                "The AUTOSAR type for 8 bit signed integer",
                "Rte_Type", 
                DemandPlatformTypeInt8(dd)
                );
        }

        /// <summary>
        /// Demands data type 'UInt16' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeUInt16()
        {
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/Rte_Type/UInt16",
                "The AUTOSAR type for 16 bit unsigned integer", 
                "Rte_Type",
                DemandPlatformTypeUInt16());
        }

        /// <summary>
        /// Demands data type 'UInt16' of the AUTOSAR module Rte Types
        /// and converts it to a code ident.
        /// </summary>
        /// <returns>Code ident for the built RTE type.</returns>
        public static RteILSimpleTypeIdent DemandCCAutosarTypeUInt16()
        {
            // The identifier wraps the Rte_Type UInt16 typedef.
            DDTypedefID ddType = DemandAutosarTypeUInt16();
            return new RteILSimpleTypeIdent(ddType); 
        }
        
        /// <summary>
        /// Demands data type 'SInt16' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">The dd.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeSInt16(DSDataDictionary dd)
        {
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/Rte_Type/SInt16",
                "The AUTOSAR type for 16 bit signed integer",
                "Rte_Type",
                DemandPlatformTypeInt16(dd));
        }

        /// <summary>
        /// Demands data type 'UInt32' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeUInt32(DSDataDictionary dd)
        {
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/Rte_Type/UInt32",
                "The AUTOSAR type for 32 bit unsigned integer",
                "Rte_Type",
                DemandPlatformTypeUInt32(dd));
        }

        /// <summary>
        /// Demands data type 'UInt32' of the AUTOSAR module Rte Types
        /// and converts it to a code ident.
        /// </summary>
        /// <returns>Code ident for the built RTE type.</returns>
        public static RteILSimpleTypeIdent DemandCCAutosarTypeUInt32()
        {
            // The identifier wraps the Rte_Type UInt32 typedef.
            DDTypedefID ddType = DemandAutosarTypeUInt32(dd);
            return new RteILSimpleTypeIdent(ddType); 
        }

        /// <summary>
        /// Demands data type 'SInt32' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeSInt32(DSDataDictionary dd)
        {
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/Rte_Type/SInt32",
                "The AUTOSAR type for 32 bit signed integer",
                "Rte_Type",
                DemandPlatformTypeInt32(dd)
                );
        }

        /// <summary>
        /// Demands data type 'Float_with_NaN' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeFloatWithNaN(DSDataDictionary dd)
        {
            // Float_with_NaN and Float share the float32 base. The difference is only in the
            // AUTOSAR name.
            return DDTypedefServer.DemandType(
                dd, 
                "AUTOSAR/Rte_Type/Float_with_NaN",
                "The AUTOSAR type for 32 bit floating-point number", 
                "Rte_Type",
                DemandPlatformTypeFloat32(dd)
                );
        }

        /// <summary>
        /// Demands data type 'Float' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeFloat(DSDataDictionary dd)
        {
            return DDTypedefServer.DemandType(
                dd, 
                "AUTOSAR/Rte_Type/Float",
                "The AUTOSAR type for 32 bit floating-point number",
                "Rte_Type", 
                DemandPlatformTypeFloat32(dd)
                );
        }

        /// <summary>
        /// Demands data type 'Double_with_NaN' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeDoubleWithNaN(DSDataDictionary dd)
        {
            // Double_with_NaN and Double share the float64 base, in the same way.
            return DDTypedefServer.DemandType(
                dd, 
                "AUTOSAR/Rte_Type/Double_with_NaN",
                "The AUTOSAR type for 64 bit floating-point number",
                "Rte_Type", 
                DemandPlatformTypeFloat64(dd)
                );
        }

        /// <summary>
        /// Demands data type 'Double' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeDouble(DSDataDictionary dd)
        {
            return DDTypedefServer.DemandType(
                dd, 
                "AUTOSAR/Rte_Type/Double",
                "The AUTOSAR type for 64 bit floating-point number", 
                "Rte_Type",
                DemandPlatformTypeFloat64(dd));
        }
        #endregion Numeric Types

        #region Logical Types
        /// <summary>
        /// Demands data type 'Boolen' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeBoolen(DSDataDictionary dd)
        {
            // Boolean is built on the platform boolean type, not on an integer type.
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/Rte_Type/Boolean",
                "The AUTOSAR type for booleans",
                "Rte_Type",
                DemandPlatformTypeBoolean());
        }
        #endregion Logical Types

        #region Char Types
        /// <summary>
        /// Demands data type 'Char8' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeChar8(DSDataDictionary dd)
        {
            // Char8 is held as an unsigned 8 bit value, and Char16 as an unsigned 16 bit value.
            return DDTypedefServer.DemandType(
                dd, 
                "AUTOSAR/Rte_Type/Char8",
                "The AUTOSAR type for 8 bit character",
                "Rte_Type", 
                DemandPlatformTypeUInt8());
        }

        /// <summary>
        /// Demands data type 'Char16' of the AUTOSAR module Rte Types.
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandAutosarTypeChar16(DSDataDictionary dd)
        {
            return DDTypedefServer.DemandType(
                dd, 
                "AUTOSAR/Rte_Type/Char16",
                "The AUTOSAR type for 16 bit character", 
                "Rte_Type",
                DemandPlatformTypeUInt16());
        }
        #endregion Char Types

        #region Enumeration Types
        /// <summary>
        /// Demands data type of a ModeDeclarationGroup in the AUTOSAR RTE MODES space.
        /// <remarks>
        /// The created type will be UInt8 if the amount of ModeDeclaration 
        /// is less or equal to 255 and UInt16 if it is less or equal than 65535.
        /// </remarks>
        /// </summary>
        /// <param name="dd">DataDictionary to demand the type at.</param>
        /// <param name="group">RTE ModeDeclarationGroup.</param>
        /// <param name="isAtomicAccessable">A value indicating whether this type is atomic accessable.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandModeType(DSDataDictionary dd, RteModeDeclarationGroup group,
            out bool isAtomicAccessable)
        {
            DDTypedefID platformId;
            // Up to 255 modes fit in an 8 bit identifier, and up to 65535 in 16 bits. For example,
            // 200 modes gives UInt8 and 300 modes gives UInt16.
            if (group.Modes.Count <= 255)
            {
                platformId = DemandPlatformTypeUInt8();
                // The atomic-access flag follows the chosen platform base type, so the caller can
                // decide whether mode accesses need protection.
                isAtomicAccessable = ItcAnalyser.IsAtomicAccessable(RteBaseTypeEnum.UInt8);
            }
            else if (group.Modes.Count <= 65535)
            {
                platformId = DemandPlatformTypeUInt16();
                isAtomicAccessable = ItcAnalyser.IsAtomicAccessable(RteBaseTypeEnum.UInt16);
            }
            else
            {
                // A group with more than 65535 modes has no supported identifier type and is
                // treated as an internal error.
                throw new TlViewInternalException();
            }
            // The dictionary path includes the group type name, so each ModeDeclarationGroup type
            // gets its own typedef. Groups with the same type name share one typedef.
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/RTE/MODES/Rte_ModeType_" + group.ModeDeclarationGroupTypeName,
                "Used to hold the identifiers for the ModeDeclarations of a ModeDeclarationGroup",
                "Rte_Type", 
                platformId);
        }
        #endregion Enumeration Types

        /// <summary>
        /// Provides the DD type RteQueuedMessageStruct for an internal queued accessable variable.
        /// </summary>
        /// <param name="dd">The dd.</param>
        /// <param name="variableName">The variable name.</param>
        /// <returns>Typdef Id of the built RTE type.</returns>
        public static DDTypedefID DemandRteQueuedMessageStruct(DSDataDictionary dd, string variableName)
        {
            // The struct is created empty, with an empty description. The variable name forms part
            // of the path, so each queued variable gets its own struct type under "AUTOSAR/RTE/".
            return DDTypedefServer.DemandType(
                dd,
                "AUTOSAR/RTE/" + variableName,
                "",
                "Rte",
                BaseTypeEnum.dsSTRUCT,
                false,
                false);
        }

        /// <summary>
        /// Demands pointer to a function in C code.
        /// </summary>
        /// <param name="name">The name of the function type.</param>
        /// <param name="returnType">The return type.</param>
        /// <param name="fcnParameters">The function parameters.</param>
        /// <returns>The created function pointer type.</returns>
        public static RteILFcnPointerTypeIdent DemandCCFunctionPointerType(string name, RteILTypeIdent returnType, RteILFormalArgument[] fcnParameters)
        {
            // The name argument is not used. The returned type is built only from the return type
            // and the parameters.
            return new RteILFcnPointerTypeIdent(returnType, fcnParameters);
        }

        /// <summary>
        /// Demands pointer to a specific RTE api function in C code.
        /// </summary>
        /// <param name="function">The rte function wrapper for which to demand a function pointer type.</param>
        /// <returns>The created function pointer type.</returns>
        public static RteILFcnPointerTypeIdent DemandCCFunctionPointerType(RteApiFcn function)
        {
            // The pointer type mirrors the API function's own return type and argument list, so
            // the pointer's signature stays in step with the function.
            return new RteILFcnPointerTypeIdent(function.GetReturnType(), function.GetArguments());
        }

        /// <summary>
        /// Determines whether the specified type is a float type.
        /// </summary>
        /// <param name="type">The type of the data.</param>
        /// <returns>Value indicating whether the type is a float type.</returns>
        public static bool IsFloatType(DDTypedefID type)
        {
            return DDTypedefServer.IsFloatType(type);
        }

        /// <summary>
        /// Gets the minimal base type value.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The minimal value, if existent.</returns>
        public static double? GetBaseTypeMin(DDTypedefID type)
        {
            // Null means the type has no RTE base type mapping, not that the minimum is zero.
            double? retVal = null;
            RteBaseType typeInfo = GetBaseType(type);
            if (typeInfo != null)
            {
                retVal = typeInfo.Min;
            }
            return retVal;
        }

        /// <summary>
        /// Gets the maximal base type value.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The maximal value, if existent.</returns>
        public static double? GetBaseTypeMax(DDTypedefID type)
        {
            // Null means the type has no RTE base type mapping, not that the maximum is zero.
            double? retVal = null;
            RteBaseType typeInfo = GetBaseType(type);
            if (typeInfo != null)
            {
                retVal = typeInfo.Max;
            }
            return retVal;
        }

        /// <summary>
        /// Gets the code in type.
        /// </summary>
        /// <param name="baseTypeEnum">The base type enum.</param>
        /// <returns>The code in type.</returns>
        public static string GetCodeInType(RteBaseTypeEnum baseTypeEnum)
        {
            // Unlike GetBaseType, this lookup is guarded and returns null for base types without
            // an entry.
            if (baseTypeInfo.ContainsKey(baseTypeEnum))
            {
                return baseTypeInfo[baseTypeEnum].CodedType;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the base type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The base type.</returns>
        public static RteBaseType GetBaseType(DDTypedefID type)
        {
            BaseTypeEnum ddType = DDTypedefServer.GetBaseType(type);
            RteBaseTypeEnum? retVal = GetRteBaseTypeFromDDBaseType(ddType);
            if (retVal.HasValue)
            {
                // The lookup is not guarded. Any enum value that the mapping above returns must
                // have an entry in baseTypeInfo, or this throws KeyNotFoundException.
                return baseTypeInfo[retVal.Value]; 
            }
            return null;
        }

        /// <summary>
        /// Gets a rte base type out of a targetlink base type enum.
        /// </summary>
        /// <param name="ddBaseType">Base type as target link enum.</param>
        /// <returns>The rte base type.</returns>
        public static RteBaseTypeEnum? GetRteBaseTypeFromDDBaseType(BaseTypeEnum ddBaseType)
        {
            // Only base types listed here have range and C-name information. Every other
            // dictionary base type yields null, and GetBaseType, GetBaseTypeMin and GetBaseTypeMax
            // then return null as well.
            switch (ddBaseType)
            {
                // Enumerations are grouped with booleans and take the Boolean entry's range and C
                // name.
                case BaseTypeEnum.dsENUM:
                case BaseTypeEnum.dsBOOLEAN:
                    return RteBaseTypeEnum.Boolean;
                case BaseTypeEnum.dsDOUBLE:
                    return RteBaseTypeEnum.Double;
                case BaseTypeEnum.dsFLOAT:
                    return RteBaseTypeEnum.Float;
                case BaseTypeEnum.dsINT16:
                    return RteBaseTypeEnum.SInt16;
                case BaseTypeEnum.dsINT32:
                    return RteBaseTypeEnum.SInt32;
                case BaseTypeEnum.dsINT8:
                    return RteBaseTypeEnum.SInt8;
                case BaseTypeEnum.dsUINT16:
                    return RteBaseTypeEnum.UInt16;
                case BaseTypeEnum.dsUINT32:
                    return RteBaseTypeEnum.UInt32;
                case BaseTypeEnum.dsUINT8:
                    return RteBaseTypeEnum.UInt8;
                // Structs map to Void, so struct types resolve to the Void entry instead of null.
                case BaseTypeEnum.dsSTRUCT:
                    return RteBaseTypeEnum.Void;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Demands a argument buffer structure for the specified client-server port.
        /// </summary>
        /// <param name="server">The port.</param>
        /// <param name="clientCreators">The clients for the server.</param>
        /// <param name="withClientId">Value indicating whether to create a client id argument.</param>
        /// <returns>The created server side argument buffer type.</returns>
        internal static RteServerArgumentBufferType DemandServerArgBufferType(RteProvideClientServerPort server, RteCallBuilder[] clientCreators, bool withClientId)
        {
            // Built at most once per server port. Later calls return the cached buffer type, even
            // if the client list or withClientId has changed since the first call.
            RteServerArgumentBufferType retVal = null;

            // The cache is a dictionary keyed by the port object. One generated struct serves
            // every client of that server.
            if (!listOfServerArgBufferTypes.ContainsKey(server))
            {
                // build struct
                List<RteILStructCompDef> strucCompDefs = new List<RteILStructCompDef>();

                // add client id argument, if necessary
                if (withClientId)
                {
                    // fit type according to number of clients
                    RteBaseTypeEnum clientIdBaseType = RteBaseTypeEnum.UInt8;
                    // The caller id type is chosen from the number of clients, so the id field
                    // gets an unsigned type whose range covers that count. The value assigned to
                    // clientIdBaseType above is only a starting value, because the out argument
                    // overwrites it.
                    RteILTypeIdent codeClientIdType = GetCCUIntTypeByRange((uint)clientCreators.Length, out clientIdBaseType);
                    // code
                    RteILSymbolExpression codeClientId = new RteILSymbolExpression("Caller");
                    // data
                    RteILStructCompDef clientId = new RteILStructCompDef(codeClientIdType, codeClientId);
                    // When present, the caller id is always the first struct member. Generated
                    // code accessing the buffer relies on this member order: Caller, Rte_Status,
                    // port-defined arguments, then operation arguments.
                    strucCompDefs.Add(clientId);
                }

                // add std return type
                RteILTypeIdent codeStdReturnType = DemandCCStdReturnType();
                {
                    // code
                    RteILSymbolExpression codeStdReturn = new RteILSymbolExpression("Rte_Status");
                    // data
                    RteILStructCompDef stdReturnDef = new RteILStructCompDef(codeStdReturnType, codeStdReturn);
                    // Rte_Status is always present, whether or not there is a client id, so the
                    // buffer can carry the server's Std_ReturnType result back to the client.
                    strucCompDefs.Add(stdReturnDef);
                }


                // add arguments
                Dictionary<string, RteILSymbolExpression> argNameToArgBufMember = new Dictionary<string, RteILSymbolExpression>();
                // With a null server, the struct holds only the caller id and status members, and
                // the name map stays empty.
                if (server != null)
                {
                    // for defined args like client or server port name
                    // these are simple types
                    foreach (RtePortDefinedArgument definedArg in server.PortDefinedArguments)
                    {
                        // Port-defined arguments are stored under their own names with no prefix,
                        // and they are not added to the name map returned to callers.
                        RteILTypeIdent reteArgType = new RteILSimpleTypeIdent(definedArg);
                        RteILSymbolExpression rteArgName = new RteILSymbolExpression(definedArg.Name);

                        // add def
                        RteILStructCompDef argDef = new RteILStructCompDef(reteArgType, rteArgName);
                        strucCompDefs.Add(argDef);
                    }

                    // for normal args
                    foreach (RteArgument argument in server.Operation.Arguments)
                    {
                        RteILTypeIdent rteArgType;
                        // if argument is an array
                        if (argument.DataType.Width != null)
                        {
                            rteArgType = new RteILSimpleTypeIdent(argument);
                        }
                        else
                        {
                            // argument is a simple type
                            rteArgType = new RteILSimpleTypeIdent(argument); 
                        }
                        // Operation arguments get an "Rte_" prefix on their member names, so they
                        // cannot collide with the fixed members Caller and Rte_Status.
                        RteILSymbolExpression rteArgName = new RteILSymbolExpression("Rte_" + argument.Name);

                        // Dictionary.Add throws if two operation arguments share a name. This map
                        // is how callers find the buffer member for an argument name.
                        argNameToArgBufMember.Add(argument.Name, rteArgName);

                        // Only a positive width turns the member into an array. A null or zero
                        // width leaves it a scalar member.
                        if (argument.Width != null && argument.Width.Value > 0)
                        {
                            rteArgName.ArrayWidth = argument.Width.Value;
                        }

                        // add def
                        RteILStructCompDef argDef = new RteILStructCompDef(rteArgType, rteArgName);
                        strucCompDefs.Add(argDef);
                    }
                }

                // create code
                string structName = "Rte_OpArgBufType_" + listOfServerArgBufferTypes.Count;
                // The struct is emitted as a typedef of an anonymous struct. The name comes only
                // from the typedef, which is why the variable name is empty.
                string structVarName = "";

                // create type 
                RteILStrUnionTypeIdent typeBufType = new RteILStrUnionTypeIdent(false, true, structVarName, structName, strucCompDefs.ToArray());

                // create type def statement
                RteILTypeDefStatement structTypeDef = new RteILTypeDefStatement(typeBufType, structName, structVarName);

                // apply type def statement in c code
                RteModuleServer.DemandRteCoreModule().AddTypedefHeader(new RteILCommentStatement(RteCodeComments.CodeCommentArgumentStructure));
                // The comment statement is added first, so it appears directly above the typedef
                // in the RTE core module header.
                RteModuleServer.DemandRteCoreModule().AddTypedefHeader(structTypeDef);

                // build retval
                retVal = new RteServerArgumentBufferType(structTypeDef.Name, argNameToArgBufMember);

                // The cache count was read before this Add, so names number from zero. The first
                // buffer is Rte_OpArgBufType_0, the second Rte_OpArgBufType_1, and so on. Names
                // stay unique only because entries are never removed.
                listOfServerArgBufferTypes.Add(server, retVal);
            }
            else
            {
                retVal = listOfServerArgBufferTypes[server];
            }

            return retVal;
        }
        #endregion RTE Types Handling
    }
}
