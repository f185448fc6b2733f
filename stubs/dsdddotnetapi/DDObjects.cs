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

        public DSCDDVariable(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public ushort SetType(uint typeHandle) { return Set("Type", typeHandle); }
        public ushort GetType(ref uint typeHandle) { return Get("Type", ref typeHandle); }
        public ushort SetClass(uint classHandle) { return Set("Class", classHandle); }
        public ushort SetScaling(uint scalingHandle) { return Set("Scaling", scalingHandle); }
        public ushort SetWidth(object width) { return Set("Width", width); }
        public ushort SetMin(object min) { return Set("Min", min); }
        public ushort SetMax(object max) { return Set("Max", max); }
        /// <summary>The minimum of one element (index 0: the first, or the whole variable).</summary>
        public ushort SetMin(double min, int index) { return index == 0 ? Set("Min", min) : Set("Min(" + index + ")", min); }
        public ushort SetMax(double max, int index) { return index == 0 ? Set("Max", max) : Set("Max(" + index + ")", max); }
        public ushort SetExtendedMin(object min) { return Set("ExtendedMin", min); }
        public ushort SetExtendedMax(object max) { return Set("ExtendedMax", max); }
        public ushort SetValue(object value) { return Set("Value", value); }
        public ushort SetAddress(object address) { return Set("Address", address); }
        public ushort SetByteOrder(ByteOrderEnum byteOrder) { return Set("ByteOrder", byteOrder); }
        public ushort SetDescription(string description) { return Set("Description", description); }
        public ushort SetDisplayIdentifier(string displayIdentifier) { return Set("DisplayIdentifier", displayIdentifier); }
        public ushort SetFormat(string format) { return Set("Format", format); }
        public ushort SetKeywords(object keywords) { return Set("Keywords", keywords); }
        public ushort SetNameTemplate(string nameTemplate) { return Set("NameTemplate", nameTemplate); }
        public ushort SetSrcRefs(object srcRefs) { return Set("SrcRefs", srcRefs); }
        public ushort SetSymbolName(string symbolName) { return Set("SymbolName", symbolName); }

        /// <summary>Gives the variable its own scaling object below it.</summary>
        public ushort CreateLocalScaling()
        {
            ushort error = 0;
            DSCDDScaling scaling = AddChild<DSCDDScaling>("Scaling", ref error, true);
            return error != 0 ? error : Set("Scaling", scaling.Handle);
        }

        public DSCDDScaling GetScalingTarget(ref ushort error) { return Target<DSCDDScaling>("Scaling", ref error); }

        public DSCDDTypedef GetTypeTarget(ref ushort error, int index) { return Target<DSCDDTypedef>("Type", ref error); }

        public DSCDDVariableClass GetClassTarget(ref ushort error, int index) { return Target<DSCDDVariableClass>("Class", ref error); }

        public ushort GetValue(ref string value, int index)
        {
            object stored = Node == null ? null : Node["Value"];
            if (stored == null)
            {
                return DSCDDStatus.PropertyNotFound;
            }
            value = System.Convert.ToString(stored, System.Globalization.CultureInfo.InvariantCulture);
            return DSCDDStatus.OK;
        }

        public ushort GetWidth(ref int width)
        {
            object stored = Node == null ? null : Node["Width"];
            if (stored == null)
            {
                return DSCDDStatus.PropertyNotFound;
            }
            System.Array widths = stored as System.Array;
            width = System.Convert.ToInt32(widths != null ? (widths.Length > 0 ? widths.GetValue(0) : 1) : stored);
            return DSCDDStatus.OK;
        }

        /// <summary>The width of one dimension (index 0: the first).</summary>
        public ushort GetWidth(ref uint width, int index)
        {
            object stored = Node == null ? null : Node["Width"];
            System.Array widths = stored as System.Array;
            if (stored == null || (widths != null && index >= widths.Length))
            {
                return DSCDDStatus.PropertyNotFound;
            }
            width = System.Convert.ToUInt32(widths != null ? widths.GetValue(index) : stored);
            return DSCDDStatus.OK;
        }

        public ushort GetWidth(ref uint width)
        {
            int value = 0;
            ushort error = GetWidth(ref value);
            if (error == DSCDDStatus.OK)
            {
                width = (uint)value;
            }
            return error;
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

        public DSCDDVariableGroup(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public DSCDDVariableGroup AddVariableGroup(string name, ref ushort error, bool makeUnique) { return AddChild<DSCDDVariableGroup>(name, ref error, makeUnique); }
        public DSCDDVariable AddVariableObject(string name, ref ushort error, bool makeUnique) { return AddChild<DSCDDVariable>(name, ref error, makeUnique); }
        public ushort AddVariableRef(string property, uint variableHandle) { return Set(property, variableHandle); }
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

        public DSCDDBlockVariable(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public DSCDDBlockVariable AddBlockVariable(string name, ref ushort error, bool makeUnique) { return AddChild<DSCDDBlockVariable>(name, ref error, makeUnique); }
        public ushort SetVariableRef(uint variableHandle) { return Set("VariableRef", variableHandle); }
        public ushort SetBlockVariableRef(uint blockVariableHandle) { return Set("BlockVariableRef", blockVariableHandle); }
        public ushort SetSignalName(string signalName) { return Set("SignalName", signalName); }
        public ushort SetDescription(string description) { return Set("Description", description); }
        public ushort SetWidth(object width) { return Set("Width", width); }
        public ushort GetSignalName(ref string signalName) { return Get("SignalName", ref signalName); }
        public DSCDDVariable GetVariableRefTarget(ref ushort error) { return Target<DSCDDVariable>("VariableRef", ref error); }

        public ushort GetName(ref string name)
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

        public DSCDDTypedef(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public ushort SetBaseType(BaseTypeEnum baseType) { return Set("BaseType", baseType); }
        public ushort SetCreateTypedef(bool createTypedef) { return Set("CreateTypedef", createTypedef); }
        public ushort SetDescription(string description) { return Set("Description", description); }
        public ushort SetModule(string module) { return Set("Module", module); }
        public ushort SetBaseTypeRename(uint typeHandle) { return Set("BaseTypeRename", typeHandle); }
        public ushort SetWidth(uint[] width) { return Set("Width", width); }
        public ushort GetModule(ref string module) { return Get("Module", ref module); }
        public ushort GetWidth(ref uint[] width) { return Get("Width", ref width); }
        public DSCDDTypedefComponent AddComponent(string name, ref ushort error) { return AddChild<DSCDDTypedefComponent>(name, ref error, false); }
        public ushort GetBaseType(ref BaseTypeEnum baseType) { return Get("BaseType", ref baseType); }
        public ushort GetCreateTypedef(ref bool createTypedef) { return Get("CreateTypedef", ref createTypedef); }
        public ushort GetDescription(ref string description) { return Get("Description", ref description); }
        public ushort GetTag(ref string tag) { return Get("Tag", ref tag); }
        public DSCDDTypedef GetBaseTypeRenameTarget(ref ushort error) { return Target<DSCDDTypedef>("BaseTypeRename", ref error); }
        public DSCDDTypedef GetPointerDestTypeTarget(ref ushort error) { return Target<DSCDDTypedef>("PointerDestType", ref error); }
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

        public DSCDDTypedefComponent(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public DSCDDTypedef GetTypeTarget(ref ushort error) { return Target<DSCDDTypedef>("Type", ref error); }
        public ushort SetType(uint typeHandle) { return Set("Type", typeHandle); }
        public ushort SetWidth(int width) { return Set("Width", width); }
        public ushort GetWidth(ref uint width)
        {
            object stored = Node == null ? null : Node["Width"];
            if (stored == null)
            {
                return DSCDDStatus.PropertyNotFound;
            }
            width = System.Convert.ToUInt32(stored);
            return DSCDDStatus.OK;
        }
        public ushort GetNumberOfBits(ref uint bits)
        {
            object stored = Node == null ? null : Node["NumberOfBits"];
            if (stored == null)
            {
                return DSCDDStatus.PropertyNotFound;
            }
            bits = System.Convert.ToUInt32(stored);
            return DSCDDStatus.OK;
        }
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

        public DSCDDBlockGroup(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public DSCDDBlockGroup AddBlockGroup(string name, ref ushort error, bool makeUnique) { return AddChild<DSCDDBlockGroup>(name, ref error, makeUnique); }
        public ushort CreateGroupInfo() { return CreatePart("GroupInfo"); }
        public ushort CreateGroupInfoPorts() { return CreatePart("GroupInfoPorts"); }
        public ushort SetGroupInfoGroupName(string name) { return Set("GroupInfoGroupName", name); }
        public ushort SetGroupInfoIsAtomic(bool atomic) { return Set("GroupInfoIsAtomic", atomic); }
        public ushort SetGroupInfoIsRootSystem(bool root) { return Set("GroupInfoIsRootSystem", root); }
        public DSCDDBlock AddBlockObject(string name, ref ushort error, bool makeUnique) { return AddChild<DSCDDBlock>(name, ref error, makeUnique); }

        public DSCDDPort AddPort(ref ushort error)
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

        public DSCDDPort(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public ushort SetKind(PortKindEnum kind) { return Set("Kind", kind); }
        public ushort SetBlockRef(uint blockHandle) { return Set("BlockRef", blockHandle); }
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

        public DSCDDBlock(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public DSCDDBlockVariable AddBlockVariable(string name, ref ushort error, bool makeUnique) { return AddChild<DSCDDBlockVariable>(name, ref error, makeUnique); }
        public ushort CreateActionPort() { return CreatePart("ActionPort"); }
        public ushort CreateAddFile() { return CreatePart("AddFile"); }
        public ushort CreateAssignment() { return CreatePart("Assignment"); }
        public ushort CreateBusSelector() { return CreatePart("BusSelector"); }
        public ushort CreateConstant() { return CreatePart("Constant"); }
        public ushort CreateCounterAlarm() { return CreatePart("CounterAlarm"); }
        public ushort CreateCriticalSection() { return CreatePart("CriticalSection"); }
        public ushort CreateCustomCode() { return CreatePart("CustomCode"); }
        public ushort CreateDataStore() { return CreatePart("DataStore"); }
        public ushort CreateDemux() { return CreatePart("Demux"); }
        public ushort CreateFunction() { return CreatePart("Function"); }
        public ushort CreateFunctionCallGenerator() { return CreatePart("FunctionCallGenerator"); }
        public ushort CreateIf() { return CreatePart("If"); }
        public ushort CreateInport() { return CreatePart("Inport"); }
        public ushort CreateLogic() { return CreatePart("Logic"); }
        public ushort CreateMerge() { return CreatePart("Merge"); }
        public ushort CreateOutport() { return CreatePart("Outport"); }
        public ushort CreateRelationalOperator() { return CreatePart("RelationalOperator"); }
        public ushort CreateSelector() { return CreatePart("Selector"); }
        public ushort CreateSwitch() { return CreatePart("Switch"); }
        public ushort CreateTask() { return CreatePart("Task"); }
        public ushort SetActionPortInitializeStates(object value) { return Set("ActionPortInitializeStates", value); }
        public ushort SetAddFileAddFileMode(object value) { return Set("AddFileAddFileMode", value); }
        public ushort SetAddFileBlockXPosition(object value) { return Set("AddFileBlockXPosition", value); }
        public ushort SetAddFileFileName(object value) { return Set("AddFileFileName", value); }
        public ushort SetAddFileIncludeInHeader(object value) { return Set("AddFileIncludeInHeader", value); }
        public ushort SetAddFileVisibility(object value) { return Set("AddFileVisibility", value); }
        public ushort SetAssignmentElementSource(object value) { return Set("AssignmentElementSource", value); }
        public ushort SetAssignmentElements(object value) { return Set("AssignmentElements", value); }
        public ushort SetAssignmentInheritScaling(object value) { return Set("AssignmentInheritScaling", value); }
        public ushort SetAssignmentOmitInitializations(object value) { return Set("AssignmentOmitInitializations", value); }
        public ushort SetAssignmentZeroBasedIndexing(object value) { return Set("AssignmentZeroBasedIndexing", value); }
        public ushort SetBlockName(object value) { return Set("BlockName", value); }
        public ushort SetBlockType(object value) { return Set("BlockType", value); }
        public ushort SetBusSelectorSignals(object value) { return Set("BusSelectorSignals", value); }
        public ushort SetConstantTolerance(object value) { return Set("ConstantTolerance", value); }
        public ushort SetConstantValue(object value) { return Set("ConstantValue", value); }
        public ushort SetCounterAlarmAlarmKind(object value) { return Set("CounterAlarmAlarmKind", value); }
        public ushort SetCounterAlarmAlarmRef(object value) { return Set("CounterAlarmAlarmRef", value); }
        public ushort SetCounterAlarmCancelAlarmPortWidth(object value) { return Set("CounterAlarmCancelAlarmPortWidth", value); }
        public ushort SetCounterAlarmStartAlarmPortWidth(object value) { return Set("CounterAlarmStartAlarmPortWidth", value); }
        public ushort SetCounterAlarmTickDurationInSimulation(object value) { return Set("CounterAlarmTickDurationInSimulation", value); }
        public ushort SetCriticalSectionProtectionMechanismRef(object value) { return Set("CriticalSectionProtectionMechanismRef", value); }
        public ushort SetCustomCodeCustomCodeFileRef(object value) { return Set("CustomCodeCustomCodeFileRef", value); }
        public ushort SetCustomCodeDirectFeedThrough(object value) { return Set("CustomCodeDirectFeedThrough", value); }
        public ushort SetCustomCodeSampleTime(object value) { return Set("CustomCodeSampleTime", value); }
        public ushort SetCustomCodeSampleTimeOffset(object value) { return Set("CustomCodeSampleTimeOffset", value); }
        public ushort SetDemuxBusSelectionMode(object value) { return Set("DemuxBusSelectionMode", value); }
        public ushort SetDescription(object value) { return Set("Description", value); }
        public ushort SetFunctionCallGeneratorNumberOfIterations(object value) { return Set("FunctionCallGeneratorNumberOfIterations", value); }
        public ushort SetFunctionCodeComment(object value) { return Set("FunctionCodeComment", value); }
        public ushort SetFunctionCodeFile(object value) { return Set("FunctionCodeFile", value); }
        public ushort SetFunctionExternalCodeFileLinkage(object value) { return Set("FunctionExternalCodeFileLinkage", value); }
        public ushort SetFunctionForceInitFunction(object value) { return Set("FunctionForceInitFunction", value); }
        public ushort SetFunctionForceRestartFunction(object value) { return Set("FunctionForceRestartFunction", value); }
        public ushort SetFunctionForceTermFunction(object value) { return Set("FunctionForceTermFunction", value); }
        public ushort SetFunctionIncrementalCodeGeneration(object value) { return Set("FunctionIncrementalCodeGeneration", value); }
        public ushort SetFunctionInitFunctionClassRef(object value) { return Set("FunctionInitFunctionClassRef", value); }
        public ushort SetFunctionInitFunctionName(object value) { return Set("FunctionInitFunctionName", value); }
        public ushort SetFunctionRestartFunctionClassRef(object value) { return Set("FunctionRestartFunctionClassRef", value); }
        public ushort SetFunctionRestartFunctionName(object value) { return Set("FunctionRestartFunctionName", value); }
        public ushort SetFunctionReuse(object value) { return Set("FunctionReuse", value); }
        public ushort SetFunctionStepFunctionClassRef(object value) { return Set("FunctionStepFunctionClassRef", value); }
        public ushort SetFunctionStepFunctionName(object value) { return Set("FunctionStepFunctionName", value); }
        public ushort SetFunctionTermFunctionClassRef(object value) { return Set("FunctionTermFunctionClassRef", value); }
        public ushort SetFunctionTermFunctionName(object value) { return Set("FunctionTermFunctionName", value); }
        public ushort SetIfElseIfExpression(object value) { return Set("IfElseIfExpression", value); }
        public ushort SetIfIfExpression(object value) { return Set("IfIfExpression", value); }
        public ushort SetIfShowElsePort(object value) { return Set("IfShowElsePort", value); }
        public ushort SetInportPortNumber(object value) { return Set("InportPortNumber", value); }
        public ushort SetLogicOperator(object value) { return Set("LogicOperator", value); }
        public ushort SetMergeInheritScaling(object value) { return Set("MergeInheritScaling", value); }
        public ushort SetOutportInitialOutputValues(object value) { return Set("OutportInitialOutputValues", value); }
        public ushort SetOutportPortNumber(object value) { return Set("OutportPortNumber", value); }
        public ushort SetRelationalOperatorOperator(object value) { return Set("RelationalOperatorOperator", value); }
        public ushort SetSampleTime(object value) { return Set("SampleTime", value); }
        public ushort SetSampleTimeOffset(object value) { return Set("SampleTimeOffset", value); }
        public ushort SetSelectorElementSource(object value) { return Set("SelectorElementSource", value); }
        public ushort SetSelectorElements(object value) { return Set("SelectorElements", value); }
        public ushort SetSelectorZeroBasedIndexing(object value) { return Set("SelectorZeroBasedIndexing", value); }
        public ushort SetSwitchCriteria(object value) { return Set("SwitchCriteria", value); }
        public ushort SetSwitchThreshold(object value) { return Set("SwitchThreshold", value); }
        public ushort SetTaskEventRef(object value) { return Set("TaskEventRef", value); }
        public ushort SetTaskTaskRef(object value) { return Set("TaskTaskRef", value); }
        public DSCDDObject GetCustomCode(ref ushort error) { return Part<DSCDDObject>("CustomCode", ref error); }
        public DSCDDObject GetDataStore(ref ushort error) { return Part<DSCDDObject>("DataStore", ref error); }
        public DSCDDBlockVariable AddSourceSignal(ref ushort error) { return AddChild<DSCDDBlockVariable>("SourceSignal", ref error, true); }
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

        public DSCDDModel(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public DSCDDGeneric AddUserData(string name, ref ushort error, bool makeUnique) { return AddChild<DSCDDGeneric>(name, ref error, makeUnique); }

        /// <summary>The block group of the model, made on first use.</summary>
        public DSCDDBlockGroup GetBlocks(ref ushort error)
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

        public DSCDDModelGroup(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public DSCDDModel AddModelObject(string name, ref ushort error, bool makeUnique) { return AddChild<DSCDDModel>(name, ref error, makeUnique); }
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

        public DSCDDPool(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        /// <summary>The variable group of the pool, made on first use.</summary>
        public DSCDDVariableGroup GetVariables(ref ushort error)
        {
            if (Node == null)
            {
                error = DSCDDStatus.ObjectNotFound;
                return new DSCDDVariableGroup();
            }
            error = DSCDDStatus.OK;
            return Wrap<DSCDDVariableGroup>(Node.Find("Variables", true));
        }

        public ushort CreateCustomCodeFiles() { return CreatePart("CustomCodeFiles"); }
        public DSCDDObject GetCustomCodeFiles(ref ushort error) { return Part<DSCDDObject>("CustomCodeFiles", ref error); }

        public DSCDDCustomCodeFile AddCustomCodeFile(string name, ref ushort error, bool makeUnique)
        {
            DSCDDObject files = GetCustomCodeFiles(ref error);
            return files.Node == null ? new DSCDDCustomCodeFile() : files.AddChildObject<DSCDDCustomCodeFile>(name, ref error, makeUnique);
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

        public DSCDDConfig(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public ushort GetGeneralCharacterSet(ref string characterSet) { return Get("GeneralCharacterSet", ref characterSet); }
        public ushort SetGeneralCharacterSet(string characterSet) { return Set("GeneralCharacterSet", characterSet); }
        public ushort CreateUnits() { return CreatePart("Units"); }
        public DSCDDObject GetUnits(ref ushort error) { return Part<DSCDDObject>("Units", ref error); }

        public DSCDDUnit AddUnit(string name, ref ushort error, bool makeUnique)
        {
            DSCDDObject units = GetUnits(ref error);
            return units.Node == null ? new DSCDDUnit() : units.AddChildObject<DSCDDUnit>(name, ref error, makeUnique);
        }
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

        public DSCDDGeneric(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public DSCDDGeneric AddGenericObject(string name, ref ushort error, bool makeUnique) { return AddChild<DSCDDGeneric>(name, ref error, makeUnique); }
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

        public DSCDDScalingGroup(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public DSCDDScalingGroup AddScalingGroup(string name, ref ushort error, bool makeUnique) { return AddChild<DSCDDScalingGroup>(name, ref error, makeUnique); }
        public DSCDDScaling AddScalingObject(string name, ref ushort error, bool makeUnique) { return AddChild<DSCDDScaling>(name, ref error, makeUnique); }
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

        public DSCDDScaling(string path, ref ushort error)
            : base(path, ref error)
        {
        }
        public ushort SetConversionType(ConversionTypeEnum conversionType) { return Set("ConversionType", conversionType); }
        public ushort SetCoefficients(object coefficients) { return Set("Coefficients", coefficients); }
        public ushort SetConversionStrings(object conversionStrings) { return Set("ConversionStrings", conversionStrings); }
        public ushort SetConversionTable(object conversionTable) { return Set("ConversionTable", conversionTable); }
        public ushort SetDefaultValue(object defaultValue) { return Set("DefaultValue", defaultValue); }
        public ushort SetDescription(string description) { return Set("Description", description); }
        public ushort SetFormat(string format) { return Set("Format", format); }
        public ushort SetLSB(double lsb) { return Set("LSB", lsb); }
        public ushort SetOffset(double offset) { return Set("Offset", offset); }
        public ushort SetUnit(string unit) { return Set("Unit", unit); }
        public ushort SetUnitRef(object unit) { return Set("UnitRef", unit is DSCDDObject ? ((DSCDDObject)unit).Handle : unit); }
        public ushort GetLSB(ref double lsb) { return Get("LSB", ref lsb); }
        public ushort GetOffset(ref double offset) { return Get("Offset", ref offset); }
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

        public DSCDDVariableClass(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public ushort GetMacro(ref bool macro) { return Get("Macro", ref macro); }
        public ushort GetModule(ref string module) { return Get("Module", ref module); }
        public ushort GetOmitCastOfMacroValue(ref bool omitCast) { return Get("OmitCastOfMacroValue", ref omitCast); }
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

        public DSCDDPropertyValueList(string path, ref ushort error)
            : base(path, ref error)
        {
        }

        public ushort GetProperty(string name, ref string value) { return Get(name, ref value); }
    }

    public class DSCDDUnit : DSCDDObject
    {
        public DSCDDUnit()
        {
        }

        public DSCDDUnit(uint handle)
            : base(handle)
        {
        }

        public ushort SetDescription(string description) { return Set("Description", description); }
        public ushort SetSI_Exponents(object exponents) { return Set("SI_Exponents", exponents); }
    }

    public class DSCDDCustomCodeFile : DSCDDObject
    {
        public DSCDDCustomCodeFile()
        {
        }

        public DSCDDCustomCodeFile(uint handle)
            : base(handle)
        {
        }

        public DSCDDCustomCodeSection AddSection(ref ushort error) { return AddChild<DSCDDCustomCodeSection>("Section", ref error, true); }
    }

    public class DSCDDCustomCodeSection : DSCDDObject
    {
        public DSCDDCustomCodeSection()
        {
        }

        public DSCDDCustomCodeSection(uint handle)
            : base(handle)
        {
        }

        public ushort SetCustomCode(string code) { return Set("CustomCode", code); }
        public ushort SetCommon(object common) { return Set("Common", common); }
        public ushort SetAdditionalKeywords(object keywords) { return Set("AdditionalKeywords", keywords); }
        public ushort SetPlacement(CodePlacementEnum placement) { return Set("Placement", placement); }
        public ushort SetSectionType(CustomCodeSectionTypeEnum sectionType) { return Set("SectionType", sectionType); }
    }
}
