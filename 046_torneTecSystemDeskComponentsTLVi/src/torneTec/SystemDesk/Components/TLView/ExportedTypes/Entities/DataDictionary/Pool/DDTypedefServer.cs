using System.Collections.Generic;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// Makes and reads the types of the data dictionary pool, kept below /Pool/Typedefs: the
    /// base types by their names ("UInt8"...), the others by their paths
    /// ("AUTOSAR/Platform_Types/uint8"), each with its base type, the type it renames, its
    /// module, its array width and, for a struct, its components.
    /// </summary>
    public static class DDTypedefServer
    {
        private const string TypedefsPath = "/Pool/Typedefs";

        private static readonly Dictionary<BaseTypeEnum, string> baseTypeNames = new Dictionary<BaseTypeEnum, string>
        {
            { BaseTypeEnum.BTENUM_BOOL, "Bool" },
            { BaseTypeEnum.BTENUM_SIGNED8, "Int8" },
            { BaseTypeEnum.BTENUM_SIGNED16, "Int16" },
            { BaseTypeEnum.BTENUM_SIGNED32, "Int32" },
            { BaseTypeEnum.BTENUM_UNSIGNED8, "UInt8" },
            { BaseTypeEnum.BTENUM_UNSIGNED16, "UInt16" },
            { BaseTypeEnum.BTENUM_UNSIGNED32, "UInt32" },
            { BaseTypeEnum.BTENUM_FLOAT, "Float32" },
        };

        public static DDTypedefID DemandBool(DSDataDictionary dd) { return demandBaseType(BaseTypeEnum.BTENUM_BOOL); }

        public static DDTypedefID DemandInt8(DSDataDictionary dd) { return demandBaseType(BaseTypeEnum.BTENUM_SIGNED8); }

        public static DDTypedefID DemandInt16(DSDataDictionary dd) { return demandBaseType(BaseTypeEnum.BTENUM_SIGNED16); }

        public static DDTypedefID DemandInt32(DSDataDictionary dd) { return demandBaseType(BaseTypeEnum.BTENUM_SIGNED32); }

        public static DDTypedefID DemandUInt8(DSDataDictionary dd) { return demandBaseType(BaseTypeEnum.BTENUM_UNSIGNED8); }

        public static DDTypedefID DemandUInt16(DSDataDictionary dd) { return demandBaseType(BaseTypeEnum.BTENUM_UNSIGNED16); }

        public static DDTypedefID DemandUInt32(DSDataDictionary dd) { return demandBaseType(BaseTypeEnum.BTENUM_UNSIGNED32); }

        public static DDTypedefID DemandFloat32(DSDataDictionary dd) { return demandBaseType(BaseTypeEnum.BTENUM_FLOAT); }

        /// <summary>The 64-bit float: a float base type named Float64.</summary>
        public static DDTypedefID DemandFloat64(DSDataDictionary dd)
        {
            return demand("Float64", BaseTypeEnum.BTENUM_FLOAT, null, null, null, null, false);
        }

        /// <summary>The void type: a type without a base type.</summary>
        public static DDTypedefID DemandVoid(DSDataDictionary dd)
        {
            return demand("Void", BaseTypeEnum.C_ERROR, null, null, null, null, false);
        }

        /// <summary>The anonymous struct type that implicit struct variables are declared with.</summary>
        public static DDTypedefID DemandImplicitStruct(DSDataDictionary dd)
        {
            return demand("IMPLICIT_STRUCT", BaseTypeEnum.C_STRUCT, null, null, null, null, false);
        }

        /// <summary>The type at the path; null when there is none.</summary>
        public static DDTypedefID Exist(DSDataDictionary dd, string path)
        {
            DSCDDTypedef typedef = find(path);
            return typedef == null ? null : toID(typedef);
        }

        public static DDTypedefID DemandType(DSDataDictionary dd, string path, string description, string module, DDTypedefID baseType)
        {
            return DemandType(dd, path, description, module, baseType, null);
        }

        /// <summary>
        /// The type at the path; made when there is none as a typedef of the base type (an array
        /// of it when a width is given), declared in the module's header.
        /// </summary>
        public static DDTypedefID DemandType(DSDataDictionary dd, string path, string description, string module, DDTypedefID baseType, uint[] width)
        {
            BaseTypeEnum kind = baseType == null ? BaseTypeEnum.C_ERROR : GetBaseType(baseType);
            return demand(path, kind, baseType, description, module, width, true);
        }

        /// <summary>
        /// The type at the path; made when there is none with the base type given directly (an
        /// empty struct...), marked as an alias when it only renames another type.
        /// </summary>
        public static DDTypedefID DemandType(DSDataDictionary dd, string path, string description, string module, BaseTypeEnum baseType,
                                             bool createTypedef, bool isAlias)
        {
            DDTypedefID type = demand(path, baseType, null, description, module, null, createTypedef);
            new DSCDDTypedef(type.DdHandle).WriteBOOLScalar2DDK("ALIAS", isAlias);
            return type;
        }

        /// <summary>The struct type at the path; made when there is none with the components in their order.</summary>
        public static DDTypedefID DemandStructType(DSDataDictionary dd, DDPathName path, string description, List<DDTypedefComponent> components, string module, bool createTypedef)
        {
            DSCDDTypedef existing = find(path.ToString());
            if (existing != null)
            {
                return toID(existing);
            }
            DDTypedefID structType = demand(path.ToString(), BaseTypeEnum.C_STRUCT, null, description, module, null, createTypedef);
            DSCDDTypedef typedef = new DSCDDTypedef(structType.DdHandle);
            ushort error = 0;
            foreach (DDTypedefComponent component in components)
            {
                DSCDDTypedefComponent ddComponent = typedef.AddComponent(component.Name, ref error);
                ddComponent.SetType(component.Type.DdHandle);
                if (component.Width != null)
                {
                    ddComponent.SetWidth((int)component.Width.Value);
                }
                structType.Components.Add(new KeyValuePair<string, DDTypedefID>(component.Name, component.Type));
            }
            return structType;
        }

        /// <summary>Makes the type a rename of another (a base type named as a platform type).</summary>
        public static void SetBaseTypeRename(DDTypedefID type, DDTypedefID renamedTo)
        {
            new DSCDDTypedef(type.DdHandle).SetBaseTypeRename(renamedTo.DdHandle);
        }

        /// <summary>Handles of all types declared in the module, in the order they were made.</summary>
        public static List<uint> GetAllTypesOfModule(string module)
        {
            List<uint> handles = new List<uint>();
            ushort error = 0;
            DSCDDObject typedefs = new DSCDDObject(TypedefsPath, ref error);
            if (error != DSCDDStatus.OK)
            {
                return handles;
            }
            foreach (DSCDDTypedef typedef in new DdCDDTreeTraversator<DSCDDTypedef>(typedefs))
            {
                string typeModule = null;
                if (typedef.GetModule(ref typeModule) == DSCDDStatus.OK && typeModule == module)
                {
                    handles.Add(typedef.Handle);
                }
            }
            return handles;
        }

        public static BaseTypeEnum GetBaseType(DDTypedefID type)
        {
            BaseTypeEnum baseType = BaseTypeEnum.C_ERROR;
            new DSCDDTypedef(type.DdHandle).GetBaseType(ref baseType);
            return baseType;
        }

        /// <summary>Name of the base type the type is made of ("UInt8"...).</summary>
        public static string GetBaseTypeName(DDTypedefID type)
        {
            return GetBaseTypeName(GetBaseType(type));
        }

        public static string GetBaseTypeName(BaseTypeEnum baseType)
        {
            string name;
            return baseTypeNames.TryGetValue(baseType, out name) ? name : baseType.ToString();
        }

        public static bool IsArrayType(DDTypedefID type)
        {
            return type != null && GetAutosarArrayWidth(type) != null;
        }

        public static bool IsStructType(DDTypedefID type)
        {
            return type != null && GetBaseType(type) == BaseTypeEnum.C_STRUCT;
        }

        public static bool IsFloatType(DDTypedefID type)
        {
            return type != null && GetBaseType(type) == BaseTypeEnum.BTENUM_FLOAT;
        }

        /// <summary>Number of elements of an array type; 1 for a scalar.</summary>
        public static uint GetArrayWidth(DDTypedefID type)
        {
            uint? width = GetAutosarArrayWidth(type);
            return width ?? 1;
        }

        /// <summary>Number of elements of an array type; null for a type that isn't an array.</summary>
        public static uint? GetAutosarArrayWidth(DDTypedefID type)
        {
            uint[] width = null;
            if (new DSCDDTypedef(type.DdHandle).GetWidth(ref width) != DSCDDStatus.OK || width == null || width.Length == 0)
            {
                return null;
            }
            return width[0];
        }

        private static DDTypedefID demandBaseType(BaseTypeEnum baseType)
        {
            return demand(baseTypeNames[baseType], baseType, null, null, null, null, false);
        }

        private static DDTypedefID demand(string path, BaseTypeEnum baseType, DDTypedefID renamedType, string description,
                                          string module, uint[] width, bool createTypedef)
        {
            DSCDDTypedef typedef = find(path);
            if (typedef != null)
            {
                return toID(typedef);
            }
            ushort error = 0;
            DSCDDObject root = new DSCDDObject("/", ref error);
            typedef = root.DemandChildByPath<DSCDDTypedef>(TypedefsPath + "/" + path, ref error);
            typedef.SetBaseType(baseType);
            typedef.SetCreateTypedef(createTypedef);
            if (renamedType != null)
            {
                typedef.SetBaseTypeRename(renamedType.DdHandle);
            }
            if (description != null)
            {
                typedef.SetDescription(description);
            }
            if (module != null)
            {
                typedef.SetModule(module);
            }
            if (width != null && width.Length > 0)
            {
                typedef.SetWidth(width);
            }
            return toID(typedef);
        }

        private static DSCDDTypedef find(string path)
        {
            ushort error = 0;
            DSCDDTypedef typedef = new DSCDDTypedef(TypedefsPath + "/" + path, ref error);
            return error == DSCDDStatus.OK ? typedef : null;
        }

        private static DDTypedefID toID(DSCDDTypedef typedef)
        {
            BaseTypeEnum baseType = BaseTypeEnum.C_ERROR;
            typedef.GetBaseType(ref baseType);
            return new DDTypedefID(typedef.Handle, toRteBaseType(baseType, typedef.Name));
        }

        /// <summary>The RTE base type of a data dictionary base type; null where there is none.</summary>
        private static RteBaseTypeEnum? toRteBaseType(BaseTypeEnum baseType, string name)
        {
            switch (baseType)
            {
                case BaseTypeEnum.BTENUM_BOOL: return RteBaseTypeEnum.BOOLEAN;
                case BaseTypeEnum.BTENUM_SIGNED8: return RteBaseTypeEnum.INT8;
                case BaseTypeEnum.BTENUM_SIGNED16: return RteBaseTypeEnum.INT16;
                case BaseTypeEnum.BTENUM_SIGNED32: return RteBaseTypeEnum.INT32;
                case BaseTypeEnum.BTENUM_UNSIGNED8: return RteBaseTypeEnum.UINT8;
                case BaseTypeEnum.BTENUM_UNSIGNED16: return RteBaseTypeEnum.UINT16;
                case BaseTypeEnum.BTENUM_UNSIGNED32: return RteBaseTypeEnum.UINT32;
                case BaseTypeEnum.BTENUM_FLOAT: return name == "Float64" ? RteBaseTypeEnum.FLOAT64 : RteBaseTypeEnum.FLOAT32;
                case BaseTypeEnum.C_STRUCT: return RteBaseTypeEnum.STRUCT;
                default: return null;
            }
        }
    }
}
