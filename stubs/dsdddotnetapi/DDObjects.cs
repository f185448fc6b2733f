// Stands in for the data dictionary .NET API (native dsdddotnetapi): the kinds of DD objects the
// TLView component reads and writes. Each is a handle on a node of the in-memory tree.
namespace dsdddotnetapi
{
    public class DSCDDVariable : DSCDDObject
    {
        public DSCDDVariable()
        {
        }

        public DSCDDVariable(uint handle)
            : base(handle)
        {
        }

        public DSCDDVariable(string path, ref int error)
            : base(path, ref error)
        {
        }

        public int SetType(uint typeHandle) { return Set("Type", typeHandle); }
        public int SetClass(uint classHandle) { return Set("Class", classHandle); }
        public int SetScaling(uint scalingHandle) { return Set("Scaling", scalingHandle); }
        public int SetWidth(object width) { return Set("Width", width); }
        public int SetMin(object min) { return Set("Min", min); }
        public int SetMax(object max) { return Set("Max", max); }
        public int SetExtendedMin(object min) { return Set("ExtendedMin", min); }
        public int SetExtendedMax(object max) { return Set("ExtendedMax", max); }
        public int SetValue(object value) { return Set("Value", value); }
        public int SetAddress(object address) { return Set("Address", address); }
        public int SetByteOrder(ByteOrderEnum byteOrder) { return Set("ByteOrder", byteOrder); }
        public int SetDescription(string description) { return Set("Description", description); }
        public int SetDisplayIdentifier(string displayIdentifier) { return Set("DisplayIdentifier", displayIdentifier); }
        public int SetFormat(string format) { return Set("Format", format); }
        public int SetKeywords(object keywords) { return Set("Keywords", keywords); }
        public int SetNameTemplate(string nameTemplate) { return Set("NameTemplate", nameTemplate); }
        public int SetSrcRefs(object srcRefs) { return Set("SrcRefs", srcRefs); }
        public int SetSymbolName(string symbolName) { return Set("SymbolName", symbolName); }

        /// <summary>Gives the variable its own scaling object below it.</summary>
        public int CreateLocalScaling()
        {
            int error = 0;
            DSCDDScaling scaling = AddChild<DSCDDScaling>("Scaling", ref error, true);
            return error != 0 ? error : Set("Scaling", scaling.Handle);
        }

        public DSCDDScaling GetScalingTarget(ref int error) { return Target<DSCDDScaling>("Scaling", ref error); }

        public DSCDDTypedef GetTypeTarget(ref int error, int index) { return Target<DSCDDTypedef>("Type", ref error); }

        public DSCDDVariableClass GetClassTarget(ref int error, int index) { return Target<DSCDDVariableClass>("Class", ref error); }

        public int GetValue(ref string value, int index)
        {
            object stored = Node == null ? null : Node["Value"];
            if (stored == null)
            {
                return DSCDDStatus.PropertyNotFound;
            }
            value = System.Convert.ToString(stored, System.Globalization.CultureInfo.InvariantCulture);
            return DSCDDStatus.OK;
        }

        public int GetWidth(ref int width)
        {
            object stored = Node == null ? null : Node["Width"];
            if (stored == null)
            {
                return DSCDDStatus.PropertyNotFound;
            }
            width = System.Convert.ToInt32(stored);
            return DSCDDStatus.OK;
        }
    }

    public class DSCDDVariableGroup : DSCDDObject
    {
        public DSCDDVariableGroup()
        {
        }

        public DSCDDVariableGroup(uint handle)
            : base(handle)
        {
        }

        public DSCDDVariableGroup(string path, ref int error)
            : base(path, ref error)
        {
        }

        public DSCDDVariableGroup AddVariableGroup(string name, ref int error, bool makeUnique) { return AddChild<DSCDDVariableGroup>(name, ref error, makeUnique); }
        public DSCDDVariable AddVariableObject(string name, ref int error, bool makeUnique) { return AddChild<DSCDDVariable>(name, ref error, makeUnique); }
        public int AddVariableRef(string property, DSCDDVariable variable) { return Set(property, variable.Handle); }
    }

    public class DSCDDBlockVariable : DSCDDObject
    {
        public DSCDDBlockVariable()
        {
        }

        public DSCDDBlockVariable(uint handle)
            : base(handle)
        {
        }

        public DSCDDBlockVariable(string path, ref int error)
            : base(path, ref error)
        {
        }

        public DSCDDBlockVariable AddBlockVariable(string name, ref int error, bool makeUnique) { return AddChild<DSCDDBlockVariable>(name, ref error, makeUnique); }
        public int SetVariableRef(uint variableHandle) { return Set("VariableRef", variableHandle); }
        public int SetBlockVariableRef(uint blockVariableHandle) { return Set("BlockVariableRef", blockVariableHandle); }
        public int SetSignalName(string signalName) { return Set("SignalName", signalName); }
        public int SetDescription(string description) { return Set("Description", description); }
        public int SetWidth(object width) { return Set("Width", width); }
        public int GetSignalName(ref string signalName) { return Get("SignalName", ref signalName); }
        public DSCDDVariable GetVariableRefTarget(ref int error) { return Target<DSCDDVariable>("VariableRef", ref error); }

        public int GetName(ref string name)
        {
            if (Node == null)
            {
                return DSCDDStatus.ObjectNotFound;
            }
            name = Node.Name;
            return DSCDDStatus.OK;
        }
    }

    public class DSCDDTypedef : DSCDDObject
    {
        public DSCDDTypedef()
        {
        }

        public DSCDDTypedef(uint handle)
            : base(handle)
        {
        }

        public DSCDDTypedef(string path, ref int error)
            : base(path, ref error)
        {
        }

        public int GetBaseType(ref BaseTypeEnum baseType) { return Get("BaseType", ref baseType); }
        public int GetCreateTypedef(ref bool createTypedef) { return Get("CreateTypedef", ref createTypedef); }
        public int GetDescription(ref string description) { return Get("Description", ref description); }
        public int GetTag(ref string tag) { return Get("Tag", ref tag); }
        public DSCDDTypedef GetBaseTypeRenameTarget(ref int error) { return Target<DSCDDTypedef>("BaseTypeRename", ref error); }
        public DSCDDTypedef GetPointerDestTypeTarget(ref int error) { return Target<DSCDDTypedef>("PointerDestType", ref error); }
    }

    public class DSCDDTypedefComponent : DSCDDObject
    {
        public DSCDDTypedefComponent()
        {
        }

        public DSCDDTypedefComponent(uint handle)
            : base(handle)
        {
        }

        public DSCDDTypedefComponent(string path, ref int error)
            : base(path, ref error)
        {
        }

        public DSCDDTypedef GetTypeTarget(ref int error) { return Target<DSCDDTypedef>("Type", ref error); }
        public int GetWidth(ref int width) { return Get("Width", ref width); }
        public int GetNumberOfBits(ref int bits) { return Get("NumberOfBits", ref bits); }
    }

    public class DSCDDBlockGroup : DSCDDObject
    {
        public DSCDDBlockGroup()
        {
        }

        public DSCDDBlockGroup(uint handle)
            : base(handle)
        {
        }

        public DSCDDBlockGroup(string path, ref int error)
            : base(path, ref error)
        {
        }

        public DSCDDBlockGroup AddBlockGroup(string name, ref int error, bool makeUnique) { return AddChild<DSCDDBlockGroup>(name, ref error, makeUnique); }
        public DSCDDBlock AddBlockObject(string name, ref int error, bool makeUnique) { return AddChild<DSCDDBlock>(name, ref error, makeUnique); }

        public DSCDDPort AddPort(ref int error)
        {
            DSCDDPort port = AddChild<DSCDDPort>("Port", ref error, true);
            if (port.Node != null)
            {
                port.Node.Kind = ObjectKindEnum.DSCD_PORT_OBJECT;
            }
            return port;
        }
    }

    public class DSCDDPort : DSCDDObject
    {
        public DSCDDPort()
        {
        }

        public DSCDDPort(uint handle)
            : base(handle)
        {
        }

        public DSCDDPort(string path, ref int error)
            : base(path, ref error)
        {
        }

        public int SetKind(PortKindEnum kind) { return Set("Kind", kind); }
        public int SetBlockRef(uint blockHandle) { return Set("BlockRef", blockHandle); }
    }

    public class DSCDDBlock : DSCDDObject
    {
        public DSCDDBlock()
        {
        }

        public DSCDDBlock(uint handle)
            : base(handle)
        {
        }

        public DSCDDBlock(string path, ref int error)
            : base(path, ref error)
        {
        }

        public DSCDDBlockVariable AddBlockVariable(string name, ref int error, bool makeUnique) { return AddChild<DSCDDBlockVariable>(name, ref error, makeUnique); }
    }

    public class DSCDDModel : DSCDDObject
    {
        public DSCDDModel()
        {
        }

        public DSCDDModel(uint handle)
            : base(handle)
        {
        }

        public DSCDDModel(string path, ref int error)
            : base(path, ref error)
        {
        }

        public DSCDDGeneric AddUserData(string name, ref int error, bool makeUnique) { return AddChild<DSCDDGeneric>(name, ref error, makeUnique); }

        /// <summary>The block group of the model, made on first use.</summary>
        public DSCDDBlockGroup GetBlocks(ref int error)
        {
            if (Node == null)
            {
                error = DSCDDStatus.ObjectNotFound;
                return new DSCDDBlockGroup();
            }
            error = DSCDDStatus.OK;
            return Wrap<DSCDDBlockGroup>(Node.Find("Blocks", true));
        }
    }

    public class DSCDDModelGroup : DSCDDObject
    {
        public DSCDDModelGroup()
        {
        }

        public DSCDDModelGroup(uint handle)
            : base(handle)
        {
        }

        public DSCDDModelGroup(string path, ref int error)
            : base(path, ref error)
        {
        }

        public DSCDDModel AddModelObject(string name, ref int error, bool makeUnique) { return AddChild<DSCDDModel>(name, ref error, makeUnique); }
    }

    public class DSCDDPool : DSCDDObject
    {
        public DSCDDPool()
        {
        }

        public DSCDDPool(uint handle)
            : base(handle)
        {
        }

        public DSCDDPool(string path, ref int error)
            : base(path, ref error)
        {
        }

        /// <summary>The variable group of the pool, made on first use.</summary>
        public DSCDDVariableGroup GetVariables(ref int error)
        {
            if (Node == null)
            {
                error = DSCDDStatus.ObjectNotFound;
                return new DSCDDVariableGroup();
            }
            error = DSCDDStatus.OK;
            return Wrap<DSCDDVariableGroup>(Node.Find("Variables", true));
        }
    }

    public class DSCDDConfig : DSCDDObject
    {
        public DSCDDConfig()
        {
        }

        public DSCDDConfig(uint handle)
            : base(handle)
        {
        }

        public DSCDDConfig(string path, ref int error)
            : base(path, ref error)
        {
        }

        public int GetGeneralCharacterSet(ref string characterSet) { return Get("GeneralCharacterSet", ref characterSet); }
        public int SetGeneralCharacterSet(string characterSet) { return Set("GeneralCharacterSet", characterSet); }
    }

    public class DSCDDGeneric : DSCDDObject
    {
        public DSCDDGeneric()
        {
        }

        public DSCDDGeneric(uint handle)
            : base(handle)
        {
        }

        public DSCDDGeneric(string path, ref int error)
            : base(path, ref error)
        {
        }

        public DSCDDGeneric AddGenericObject(string name, ref int error, bool makeUnique) { return AddChild<DSCDDGeneric>(name, ref error, makeUnique); }
    }

    public class DSCDDScalingGroup : DSCDDObject
    {
        public DSCDDScalingGroup()
        {
        }

        public DSCDDScalingGroup(uint handle)
            : base(handle)
        {
        }

        public DSCDDScalingGroup(string path, ref int error)
            : base(path, ref error)
        {
        }

        public DSCDDScalingGroup AddScalingGroup(string name, ref int error, bool makeUnique) { return AddChild<DSCDDScalingGroup>(name, ref error, makeUnique); }
        public DSCDDScaling AddScalingObject(string name, ref int error, bool makeUnique) { return AddChild<DSCDDScaling>(name, ref error, makeUnique); }
    }

    public class DSCDDScaling : DSCDDObject
    {
        public DSCDDScaling()
        {
        }

        public DSCDDScaling(uint handle)
            : base(handle)
        {
        }

        public DSCDDScaling(string path, ref int error)
            : base(path, ref error)
        {
        }
    }

    public class DSCDDVariableClass : DSCDDObject
    {
        public DSCDDVariableClass()
        {
        }

        public DSCDDVariableClass(uint handle)
            : base(handle)
        {
        }

        public DSCDDVariableClass(string path, ref int error)
            : base(path, ref error)
        {
        }

        public int GetMacro(ref bool macro) { return Get("Macro", ref macro); }
        public int GetModule(ref string module) { return Get("Module", ref module); }
        public int GetOmitCastOfMacroValue(ref bool omitCast) { return Get("OmitCastOfMacroValue", ref omitCast); }
    }

    public class DSCDDPropertyValueList : DSCDDObject
    {
        public DSCDDPropertyValueList()
        {
        }

        public DSCDDPropertyValueList(uint handle)
            : base(handle)
        {
        }

        public DSCDDPropertyValueList(string path, ref int error)
            : base(path, ref error)
        {
        }

        public int GetProperty(string name, ref string value) { return Get(name, ref value); }
    }
}
