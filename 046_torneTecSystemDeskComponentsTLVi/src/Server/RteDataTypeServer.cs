/*
 * Maps RTE data types, data elements and ports onto data dictionary typedefs, and classifies
 * elements and ports as scalar, array or structure for callers. Boot must run first: it stores the
 * data dictionary and target configuration file in static fields and allocates the shared
 * collections, and Shutdown nulls them again. CreateType dispatches on the base type kind:
 * typeless structures become struct typedefs whose fields are built recursively, and every other
 * kind goes through CreatePrimitiveType. CreatePrimitiveType reuses an existing
 * "AUTOSAR/Rte_Type/" typedef or platform type where it can, and otherwise derives a new typedef
 * from a platform base type. Typedef lookups check for an existing path before creating one, so
 * repeated calls for the same type name return the same typedef.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;


using torneTec.SystemDesk.Components.RteView.RteViewEntities;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    public static partial class RteDataTypeServer
    {
        private const string rteAuxTypeName = "Rte_AuxType_";
        /// <summary>
        /// Reset to an empty dictionary on each Boot and set to null on Shutdown.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, RteDataType> rteAuxTypes;
        /// <summary>
        /// Keyed by TypeKind and filled by Boot; lives only between Boot and Shutdown.
        /// </summary>
        private static Dictionary<RteBaseTypeEnum, RteBaseType> baseTypeInfo;

        /// <summary>
        /// Target of every Exist and Demand call in this class; it is null before Boot and after
        /// Shutdown, so type creation needs a booted server.
        /// </summary>
        private static DSDataDictionary dd;
        private static string targetConfigurationFile;

        /// <summary>
        /// Always returns true. Each call replaces all collections with new empty ones, so anything
        /// registered before is dropped. A repeated TypeKind in baseTypeInfos makes Dictionary.Add
        /// throw ArgumentException, and the fields assigned before the loop then stay set.
        /// </summary>
        public static bool Boot(DSDataDictionary dd, string targetConfigurationFile, List<RteBaseType> baseTypeInfos)
        {
            bool b = true;
            RteDataTypeServer.dd = dd;
            RteDataTypeServer.targetConfigurationFile = targetConfigurationFile;
            baseTypeInfo = new Dictionary<RteBaseTypeEnum, RteBaseType>();

            listOfQueueTypes = new List<RteQueuedElementType>();
            listOfServerArgBufferTypes = new Dictionary<RteProvideClientServerPort, RteServerArgumentBufferType>();
            pimTypes = new Dictionary<string, DDTypedefID>();
            listOfCDSs = new List<RteILStatement[]>();

            rteAuxTypes = new Dictionary<string, RteDataType>();

            foreach (RteBaseType item in baseTypeInfos)
            {
                // Each TypeKind may appear only once in the list.
                baseTypeInfo.Add(item.TypeKind, item);
            }

            return b;
        }
        /// <summary>
        /// Always returns true. After this call, methods that touch the collections or dd fail with
        /// null references until Boot runs again.
        /// </summary>
        public static bool Shutdown()
        {
            bool b = true;

            voidTypeInstance = null;
            baseTypeInfo = null;
            listOfQueueTypes = null;
            listOfServerArgBufferTypes = null;
            pimTypes = null;
            listOfCDSs = null;
            targetConfigurationFile = null;
            dd = null;
            rteAuxTypes= null;

            return b;
        }

        /// <summary>
        /// Appends the array itself to the shared list; it requires Boot to have created the list.
        /// </summary>
        public static void AddCDSs(RteILStatement[] defStatements)
        {
            listOfCDSs.Add(defStatements);
        }
        /// <summary>
        /// Returns null when no buffer type has been registered for this port.
        /// </summary>
        public static RteServerArgumentBufferType GetServerArgumentBufferType(RteProvideClientServerPort server)
        {
            if (listOfServerArgBufferTypes.ContainsKey(server)) {
                return listOfServerArgBufferTypes[server];
            }
            return null;
        }

        /// <summary>
        /// For a structure element it returns the data type of the first direct component that is
        /// an array, and it does not search nested structures. For a non-structure element it
        /// returns the element's own type if it is an array. In all other cases it returns null.
        /// </summary>
        public static RteDataType ContainsArrayType(RteDataElementBase dataElement)
        {
            RteDataType ddTypedef = null;

            if (HasComplexType(dataElement)) {
                foreach (RteDataElementBase dataSubElement in dataElement.Components) {
                    if (HasArrayType(dataSubElement)) {
                        ddTypedef = dataSubElement.DataType;
                        break;
                    }
                }
            } else {
                if (HasArrayType(dataElement)) {
                    ddTypedef = dataElement.DataType;
                }
            }
            return ddTypedef;
        }
        /// <summary>
        /// An element counts as an array when either its data type or the element itself carries a
        /// Width.
        /// </summary>
        public static bool HasArrayType(RteDataElementBase dataElement)
        {
            if (dataElement.DataType.Width != null || dataElement.Width != null) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The type's Width takes precedence over the element's. For example, a type width of 4
        /// with an element width of 8 yields 4. It returns null when neither is set.
        /// </summary>
        public static uint? GetArraySize(RteDataElementBase dataElement)
        {
            uint? ret = null;
            if (dataElement.DataType.Width != null) {
                ret = new uint?((dataElement.DataType.Width.Value));
            } else if (dataElement.Width != null) {
                ret = new uint?((dataElement.Width.Value));
            }

            return ret;
        }
        public static bool HasArrayType(RtePort port)
        {
            RteDataElementBase de = port.Element;
            return HasArrayType(de);
        }

        /// <summary>
        /// All ports must agree: the first port sets the result, and any later port that differs
        /// throws TlViewInternalException. An empty array returns false.
        /// </summary>
        public static bool HaveArrayTypes(RtePort[] ports)
        {
            bool b = false;
            bool first = true;
            bool b2;
            foreach (RtePort item in ports) {
                b2 = HasArrayType(item);
                if (first == true) {
                    b = b2;
                    first = false;
                } else if (b2 != b) {
                    throw new TlViewInternalException();
                }
            }
            return b;
        }

        /// <summary>
        /// A null element yields false instead of throwing; the element's DataType and BaseType
        /// must be non-null.
        /// </summary>
        public static bool HasComplexType(RteDataElementBase dataElement)
        {
            if (dataElement != null && dataElement.DataType.BaseType.TypeKind == RteBaseTypeEnum.typelessStructure) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Scalar means neither a typeless structure nor an array, so an element with a Width is
        /// not scalar.
        /// </summary>
        public static bool HasScalarType(RteDataElementBase dataElement)
        {
            return (!HasComplexType(dataElement) && !HasArrayType(dataElement));
        }

        public static bool HasComplexType(RtePort port)
        {
            RteDataElementBase de = port.Element as RteDataElementBase;

            return HasComplexType(de);
            
        }

        /// <summary>
        /// Same agreement rule as HaveArrayTypes: every port must match the first port's answer or
        /// TlViewInternalException is thrown; an empty array returns false.
        /// </summary>
        public static bool HaveComplexTypes(RtePort[] ports)
        {
            bool b = false;
            bool first = true;
            bool b2;
            foreach (RtePort item in ports) {
                b2 = HasComplexType(item);
                if (first == true) {
                    b = b2;
                    first = false;
                } else if (b2 != b) {
                    throw new TlViewInternalException();
                }
            }
            return b;
        }

        /// <summary>
        /// Delegates through the element to the data-type overload, which does the work.
        /// </summary>
        public static DDTypedefID CreateType(RtePort port)
        {
            RteDataElementBase de = port.Element;
            return CreateType(de);
        }

        public static DDTypedefID CreateType(RteDataElementBase element)
        {
            return CreateType(element.DataType);
        }

        /// <summary>
        /// For a structure named "Rec", the path is "AUTOSAR/Rte_Type/Rec". An existing typedef at
        /// that path is returned without looking at the components again. Because the struct is
        /// registered only after all of its fields are created, the component types must not refer
        /// back to the structure.
        /// </summary>
        public static DDTypedefID CreateType(RteDataType dataType)
        {
            DDTypedefID typeID = null;

            if (dataType.BaseType.TypeKind == RteBaseTypeEnum.typelessStructure) {
                string tPath = "AUTOSAR/Rte_Type/" + dataType.Name;
                typeID = DDTypedefServer.Exist(dd, tPath);
                if (typeID == null) {
                    // collect fields
                    List<DDTypedefComponent> components = new List<DDTypedefComponent>();
                    Dictionary<DDTypedefComponent, uint?> sizeOffsetDict = new Dictionary<DDTypedefComponent, uint?>();
                    foreach (KeyValuePair<string, RteDataType> item in dataType.Components) {
                        RteDataType value = item.Value;
                        string key = item.Key;

                        // Recursion handles nested structures and primitive fields alike; each
                        // component's Width becomes the field width.
                        DDTypedefID ddt = CreateType(value);
                        DDTypedefComponent ddtc = new DDTypedefComponent(key, ddt);
                        if (value.Width != null) {
                            ddtc.SetWidth(new uint?((value.Width.Value)));
                        }
                        components.Add(ddtc);
                    }
                    // Passes the field list built above; its components keep the order in which
                    // dataType.Components enumerates them.
                    typeID = DDTypedefServer.DemandStructType(dd, new DDPathName(tPath), dataType.Description, components, "Rte_Type", true);
                }
            } else {
                typeID = CreatePrimitiveType(dataType);
            }

            return typeID;
        }

        /// <summary>
        /// Wraps an element's type in a struct with a "value" field and, when hasStatus is set, a
        /// "status" field of the standard return type. The Rte_DES_ and Rte_DE_ prefixes keep the
        /// two variants of the same data type at distinct paths.
        /// </summary>
        public static DDTypedefID CreateDataHandleType(RteDataElementBase element, bool hasStatus)
        {
            DDTypedefID typeID = null;
            RteDataType dataType = element.DataType;
            string tPath = "";
            string description = "";
            if (hasStatus) {
                tPath = "AUTOSAR/Rte_Type/Rte_DES_" + dataType.Name;
                description = "Data type for data elements with status";
            } else {
                tPath = "AUTOSAR/Rte_Type/Rte_DE_" + dataType.Name;
                description = "Data type for data elements without status";
            }

            // An existing handle type is reused as is, so a later call that passes a different
            // element width does not change it.
            typeID = DDTypedefServer.Exist(dd, tPath);
            if (typeID == null) {
                // collect fields
                List<DDTypedefComponent> components = new List<DDTypedefComponent>();

                DDTypedefID dataTypeID = CreateType(element);
                DDTypedefComponent valueElement = new DDTypedefComponent("value", dataTypeID);
                // When both widths are set, the type's Width is applied last and wins. For
                // example, an element width of 3 and a type width of 5 give the field width 5.
                if (element.Width != null) {
                    valueElement.SetWidth(new uint?((element.Width.Value)));
                }
                if (element.DataType.Width != null) {
                    valueElement.SetWidth(new uint?((element.DataType.Width.Value)));
                }
                components.Add(valueElement);

                if (hasStatus) {
                    DDTypedefID statusType = DemandStdReturnType();
                    DDTypedefComponent statusElement = new DDTypedefComponent("status", statusType);
                    components.Add(statusElement);
                }
                typeID = DDTypedefServer.DemandStructType(dd, new DDPathName(tPath), description, components, "Rte_Type", true);
            }

            return typeID;
        }


        /// <summary>
        /// Returns null when no typedef of that name exists yet under the Rte_Type path.
        /// </summary>
        public static DDTypedefID GetRteTypeIfExist(string typeName)
        {
            string tPath = "AUTOSAR/Rte_Type/" + typeName;
            return DDTypedefServer.Exist(dd, tPath);
        }

        /// convert plattform tpye names/identifiers to valid data dictionary type names/id's
        public static DDTypedefID CreatePrimitiveType(RteDataType dataType)
        {
            // Resolution goes in stages. It first tries an existing Rte_Type typedef of the same
            // name, then a platform type by name. Next it finds a base typedef, either recursively
            // from ArrayDataType or from the base type kind. If the name equals the platform name,
            // the platform type is returned. Otherwise it creates "AUTOSAR/Rte_Type/<name>" on
            // that base.
            DDTypedefID typeID = null;
            DDTypedefID baseTypeID = null;
            // already defined?
            {
                typeID = GetRteTypeIfExist(dataType.Name);
                if (typeID == null) {
                    // already existing AUTOSAR type ?
                    typeID = CheckPlatformType(dataType);

                }

                if (typeID == null) {
                    // find base type id
                    if (dataType.ArrayDataType != null) {
                        // When ArrayDataType points to a type with the same name, the field is
                        // cleared on the input object and the same type is resolved again through
                        // the base-kind switch. That stops the recursion from looping on itself.
                        if (dataType.ArrayDataType.Name != dataType.Name) {
                            baseTypeID = CreatePrimitiveType(dataType.ArrayDataType);
                        } else {
                            dataType.ArrayDataType = null;
                            baseTypeID = CreatePrimitiveType(dataType);
                        }
                    } else {
                        // Signed kinds map to platform names with the "sint" prefix. For example,
                        // kind uint8 named "Speed" gets base uint8 and continues to typedef
                        // creation. Kind uint8 named "uint8" returns the platform type itself.
                        switch (dataType.BaseType.TypeKind) {
                            case RteBaseTypeEnum.uint8:
                                baseTypeID = DemandPlatformTypeUInt8();
                                if (dataType.Name == "uint8") {
                                    typeID = baseTypeID;
                                }
                                break;
                            case RteBaseTypeEnum.uint16:
                                baseTypeID = DemandPlatformTypeUInt16();
                                if (dataType.Name == "uint16") {
                                    typeID = baseTypeID;
                                }
                                break;
                            case RteBaseTypeEnum.uint32:
                                baseTypeID = DemandPlatformTypeUInt32(dd);
                                if (dataType.Name == "uint32") {
                                    typeID = baseTypeID;
                                }
                                break;
                            case RteBaseTypeEnum.int8:
                                baseTypeID = DemandPlatformTypeInt8(dd);
                                if (dataType.Name == "sint8") {
                                    typeID = baseTypeID;
                                }
                                break;
                            case RteBaseTypeEnum.int16:
                                baseTypeID = DemandPlatformTypeInt16(dd);
                                if (dataType.Name == "sint16") {
                                    typeID = baseTypeID;
                                }
                                break;
                            case RteBaseTypeEnum.int32:
                                baseTypeID = DemandPlatformTypeInt32(dd);
                                if (dataType.Name == "sint32") {
                                    typeID = baseTypeID;
                                }
                                break;
                            case RteBaseTypeEnum.float32:
                                baseTypeID = DemandPlatformTypeFloat32(dd);
                                if (dataType.Name == "float32") {
                                    typeID = baseTypeID;
                                }
                                break;
                            case RteBaseTypeEnum.float64:
                                baseTypeID = DemandPlatformTypeFloat64(dd);
                                if (dataType.Name == "float64") {
                                    typeID = baseTypeID;
                                }
                                break;
                            case RteBaseTypeEnum.boolean:
                                baseTypeID = DemandPlatformTypeBoolean();
                                if (dataType.Name == "boolean") {
                                    typeID = baseTypeID;
                                }
                                break;
                            // Structures are built only by CreateType, so reaching here with one
                            // is an internal error. Unlisted kinds are treated the same way.
                            case RteBaseTypeEnum.typelessStructure:
                                throw new TlViewInternalException();
                            default:
                                throw new TlViewInternalException();
                        }
                    }

                    if (typeID == null) {


                        string tPath;

                        // These names may carry at most an identity scaling: exactly one
                        // RteLinearScaling with Lsb 1 and Offset 0. Anything else submits
                        // InvalidScalingOfTlTypesErrMessage with a link to the entity and throws
                        // TlViewException. A null or empty Scalings list passes.
                        if (dataType.Name == "UInt8" ||
                            dataType.Name == "UInt16" ||
                            dataType.Name == "UInt32" ||
                            dataType.Name == "Int8" ||
                            dataType.Name == "Int16" ||
                            dataType.Name == "Int32" ||
                            dataType.Name == "Bool" ||
                            dataType.Name == "Float32" ||
                            dataType.Name == "Float64" ||
                            dataType.Name == "Void") {
                            if (dataType.Scalings != null && dataType.Scalings.Count > 0) {
                                if (dataType.Scalings.Count != 1
                                    || !(dataType.Scalings[0] is RteLinearScaling)
                                    || ((RteLinearScaling) dataType.Scalings[0]).Lsb != 1
                                    || ((RteLinearScaling) dataType.Scalings[0]).Offset != 0) {

                                    tPath = MessageService.EncodeParameterLinkInfo(dataType.SystemDeskEntity);

                                    MessageService.Submit(new InvalidScalingOfTlTypesErrMessage(dataType.Name, tPath));
                                    throw new TlViewException();
                                }

                            }
                        }



                        // The path is reassigned here, so the value used for the error link above
                        // does not leak into typedef creation.
                        tPath = "AUTOSAR/Rte_Type/" + dataType.Name;
                        uint[] intarray = null;
                        // The dimension is only computed while the typedef does not yet exist. It
                        // is only used for widths above zero, since UInt32.MinValue is 0. For
                        // example, Width 4 gives the dimension {4}, and Width 0 gives a plain
                        // non-array typedef.
                        if (DDTypedefServer.Exist(dd, tPath) == null) {
                            if (dataType.Width != null) {
                                if (dataType.Width.Value > System.UInt32.MinValue) {
                                    intarray = new uint[1] { dataType.Width.Value };
                                }

                            }
                        }

                        // A typedef already at this path is reused as is, and its invalid value is
                        // not demanded again.
                        typeID = DDTypedefServer.Exist(dd, tPath);
                        if (typeID == null) {
                            typeID = DDTypedefServer.DemandType(dd, tPath, dataType.Description, "Rte_Type", baseTypeID, intarray);

                            // The invalid value is registered only when the typedef is created by
                            // this call.
                            if (dataType.InvalidValue != null) {
                                RteVariableServer.DemandInvalidValue(dataType);
                            }
                        }
                    }
                }
            }

            return typeID;
        }

        /// <summary>
        /// Only the fixed list of platform names qualifies, including the "_least" variants. Any
        /// other name returns null, and CreatePrimitiveType then builds a typedef instead.
        /// </summary>
        public static DDTypedefID CheckPlatformType(RteDataType dataType)
        {
            bool b = false;
            switch (dataType.Name) {
                case "boolean":
                case "uint8":
                case "uint16":
                case "uint32":
                case "sint8":
                case "sint16":
                case "sint32":
                case "uint8_least":
                case "uint16_least":
                case "uint32_least":
                case "sint8_least":
                case "sint16_least":
                case "sint32_least":
                case "float32":
                case "float64":
                    b = true;
                    break;
            }

            DDTypedefID id = null;

            if (b) {
                id = GetPlatformTypeByName(dataType.Name);
            }

            return id;
        }




        /// <summary>
        /// Unknown names return null. The platform types are created or fetched by the Demand
        /// helpers, and only some of them take the dictionary as an argument.
        /// </summary>
        public static DDTypedefID GetPlatformTypeByName(string name)
        {
            DDTypedefID typeID = null;

            switch (name) {
                case "boolean":
                    typeID = DemandPlatformTypeBoolean();
                    break;
                case "uint8":
                    typeID = DemandPlatformTypeUInt8();

                    break;
                case "uint16":
                    typeID = DemandPlatformTypeUInt16();

                    break;
                case "uint32":
                    typeID = DemandPlatformTypeUInt32(dd);

                    break;
                case "sint8":
                    typeID = DemandPlatformTypeInt8(dd);
                    break;
                case "sint16":
                    typeID = DemandPlatformTypeInt16(dd);

                    break;
                case "sint32":
                    typeID = DemandPlatformTypeInt32(dd);

                    break;
                case "uint8_least":
                    typeID = DemandPlatformTypeUInt8Least(dd);

                    break;
                case "uint16_least":
                    typeID = DemandPlatformTypeUInt16Least(dd);

                    break;
                case "uint32_least":
                    typeID = DemandPlatformTypeUInt32Least(dd);

                    break;
                case "sint8_least":
                    typeID = DemandPlatformTypeInt8Least(dd);
                    break;
                case "sint16_least":
                    typeID = DemandPlatformTypeInt16Least(dd);

                    break;
                case "sint32_least":
                    typeID = DemandPlatformTypeInt32Least(dd);

                    break;
                case "float32":
                    typeID = DemandPlatformTypeFloat32(dd);
                    break;
                case "float64":
                    typeID = DemandPlatformTypeFloat64(dd);
                    break;
            }

            return typeID;
        }

        /// <summary>
        /// Each call builds a new RteBaseType from the dictionary's base type enum, with structures
        /// mapped to typelessStructure. Kinds without a case return null.
        /// </summary>
        public static RteBaseType GetRteBaseTypeFromDDType(DDTypedefID ddType)
        {
            RteBaseType aBaseType = null;
            dsdddotnetapi.BaseTypeEnum dds = torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool.DDTypedefServer.GetBaseType(ddType);

            switch (dds) {
                case dsdddotnetapi.BaseTypeEnum.enBoolean:
                    aBaseType = new RteBaseType(RteBaseTypeEnum.boolean);
                    break;
                case dsdddotnetapi.BaseTypeEnum.enSInt8:
                    aBaseType = new RteBaseType(RteBaseTypeEnum.int8);
                    break;
                case dsdddotnetapi.BaseTypeEnum.enSInt16:
                    aBaseType = new RteBaseType(RteBaseTypeEnum.int16);
                    break;
                case dsdddotnetapi.BaseTypeEnum.enSInt32:
                    aBaseType = new RteBaseType(RteBaseTypeEnum.int32);
                    break;
                case dsdddotnetapi.BaseTypeEnum.enUInt8:
                    aBaseType = new RteBaseType(RteBaseTypeEnum.uint8);
                    break;
                case dsdddotnetapi.BaseTypeEnum.enUInt16:
                    aBaseType = new RteBaseType(RteBaseTypeEnum.uint16);
                    break;
                case dsdddotnetapi.BaseTypeEnum.enUInt32:
                    aBaseType = new RteBaseType(RteBaseTypeEnum.uint32);
                    break;
                case dsdddotnetapi.BaseTypeEnum.enFloat32:
                    aBaseType = new RteBaseType(RteBaseTypeEnum.float32);
                    break;
                case dsdddotnetapi.BaseTypeEnum.enFloat64:
                    aBaseType = new RteBaseType(RteBaseTypeEnum.float64);
                    break;
                case dsdddotnetapi.BaseTypeEnum.enStructure:
                    aBaseType = new RteBaseType(RteBaseTypeEnum.typelessStructure);
                    break;
                default:
                    new TlViewInternalException();
                    break;
            }
            return aBaseType;
        }


        /// <summary>
        /// Delegates through the port's element to the element overload.
        /// </summary>
        public static DDTypedefID CreateBaseType(RtePort port)
        {
            RteDataElementBase de = port.Element;

            return CreateBaseType(de);
        }

        /// <summary>
        /// Passes the element along so that structure kinds can be built from its full data type.
        /// </summary>
        public static DDTypedefID CreateBaseType(RteDataElementBase dataElement)
        {
            DDTypedefID baseType = null;

            baseType = CreateBaseType(dataElement.DataType.BaseType, dataElement);

            return baseType;
        }

        /// <summary>
        /// Structure kinds ignore rteBaseType and build the complete struct typedef from the
        /// element through CreateType. Other kinds go to the overload that takes only the type
        /// kind.
        /// </summary>
        public static DDTypedefID CreateBaseType(RteBaseType rteBaseType, RteDataElementBase dataElement)
        {
            DDTypedefID baseType = null;

            switch (rteBaseType.TypeKind) {
                case RteBaseTypeEnum.typelessStructure:
                    baseType = CreateType(dataElement);
                    break;
                default:
                    baseType = CreateBaseType(rteBaseType.TypeKind);
                    break;
            }

            // A null result is reported through InternalErrorErrMessage, but null is still
            // returned and no exception is thrown, so callers must handle null.
            if (baseType == null) {
                // internal error
                MessageService.Submit(new InternalErrorErrMessage());
            }
            return baseType;
        }
    }
}
