using System.Collections.Generic;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    // The platform types header, the types of per-instance memories and the data element of a
    // connection.
    public static partial class RteDataTypeServer
    {
        private static readonly Dictionary<BaseTypeEnum, string> codedTypes = new Dictionary<BaseTypeEnum, string>
        {
            { BaseTypeEnum.BTENUM_BOOL, "unsigned char" },
            { BaseTypeEnum.BTENUM_UNSIGNED8, "unsigned char" },
            { BaseTypeEnum.BTENUM_SIGNED8, "signed char" },
            { BaseTypeEnum.BTENUM_UNSIGNED16, "unsigned short" },
            { BaseTypeEnum.BTENUM_SIGNED16, "signed short" },
            { BaseTypeEnum.BTENUM_UNSIGNED32, "unsigned long" },
            { BaseTypeEnum.BTENUM_SIGNED32, "signed long" },
            { BaseTypeEnum.BTENUM_FLOAT, "float" },
        };

        /// <summary>The standard return type, demanded in the given data dictionary.</summary>
        public static DDTypedefID DemandStdReturnType(ExportedTypes.Entities.DataDictionary.DSDataDictionary dataDictionary)
        {
            return DDTypedefServer.DemandType(dataDictionary,
                "AUTOSAR/Std_Types/Std_ReturnType",
                "The Std_ReturnType defines the applicationError and error values returned by API functions",
                "Std_Types",
                DDTypedefServer.DemandUInt8(dataDictionary));
        }

        /// <summary>The type of a primitive data type, made in the given data dictionary.</summary>
        public static DDTypedefID CreatePrimitiveType(ExportedTypes.Entities.DataDictionary.DSDataDictionary dataDictionary, RteDataType dataType)
        {
            return CreatePrimitiveType(dataType);
        }

        /// <summary>
        /// Fills the platform types header: a typedef of each platform type (module
        /// Platform_Types) to the C type of its base type, in the order the types were made.
        /// </summary>
        public static void CreatePlatformTypesHeaderFile()
        {
            RteHeaderFile header = RteModuleServer.DemandPlatformTypesHeader();
            header.AddCustomCode(CustomCodeSectionEnum.SEC_TYPEDEFS, new RteILCommentStatement("Platform types."));
            foreach (uint handle in DDTypedefServer.GetAllTypesOfModule("Platform_Types"))
            {
                DSCDDTypedef typedef = new DSCDDTypedef(handle);
                BaseTypeEnum baseType = BaseTypeEnum.C_ERROR;
                typedef.GetBaseType(ref baseType);
                string codedType;
                if (!codedTypes.TryGetValue(baseType, out codedType))
                {
                    codedType = "void";
                }
                ushort error = 0;
                DSCDDTypedef renamed = typedef.GetBaseTypeRenameTarget(ref error);
                if (baseType == BaseTypeEnum.BTENUM_FLOAT && renamed.Name == "Float64")
                {
                    codedType = "double";
                }
                header.AddCustomCode(CustomCodeSectionEnum.SEC_TYPEDEFS,
                    new RteILTypeDefStatement(new RteILSimpleTypeIdent(false, codedType, ""), typedef.Name, ""));
            }
        }

        /// <summary>
        /// The type of a component's per-instance memory: the type of its default block when it
        /// has one, else a typedef of its type in code (TypeInCode), described by its definition,
        /// declared in the component's header; null for a memory without a type.
        /// </summary>
        public static DDTypedefID DemandPerInstanceMemoryType(RtePerInstanceMemory perInstanceMemory, RteSwc swc, RteCalParameter defaultBlock)
        {
            if (defaultBlock != null && defaultBlock.DataType != null)
            {
                return CreateType(defaultBlock.DataType);
            }
            string typeName = perInstanceMemory.TypeInCode;
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            string key = swc.SwcTypeName + "/" + typeName;
            DDTypedefID type;
            if (!pimTypes.TryGetValue(key, out type))
            {
                type = DDTypedefServer.DemandType(dd, "AUTOSAR/PerInstanceMemory/" + key, perInstanceMemory.TypeDefinition,
                                                  "Rte_" + swc.SwcTypeName, BaseTypeEnum.C_ERROR, true, false);
                pimTypes.Add(key, type);
            }
            return type;
        }

        /// <summary>
        /// The data element a connection's signal is made of: the element of its first sender
        /// (of its first port when it has no sender), copied so the connection can be named as
        /// its source without changing the port's element.
        /// </summary>
        public static RteDataElementBase CreateConnectorDataElement(ExportedTypes.Entities.DataDictionary.DSDataDictionary dataDictionary, RtePort[] ports)
        {
            RtePort source = System.Array.Find(ports, p => p is RteProvideSenderReceiverPort) ?? ports[0];
            RteDataElementBase element = source.Element;
            RteDataElement copy = new RteDataElement(element.Name);
            copy.DataType = element.DataType;
            copy.Width = element.Width;
            copy.Description = element.Description;
            copy.InterfaceName = element.InterfaceName;
            copy.MeasurementInfo = element.MeasurementInfo;
            copy.Owner = element.Owner;
            copy.Max = element.Max;
            copy.Min = element.Min;
            copy.Components.AddRange(element.Components);
            RteDataElementBaseWithInitValues withInitValues = element as RteDataElementBaseWithInitValues;
            if (withInitValues != null)
            {
                copy.InitValue = withInitValues.InitValue;
                copy.IsPhysicalValue = withInitValues.IsPhysicalValue;
            }
            return copy;
        }
    }
}
