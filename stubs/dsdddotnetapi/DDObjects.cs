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
        public int AddVariableRef(string property, uint variableHandle) { return Set(property, variableHandle); }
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
        public int CreateGroupInfo() { return CreatePart("GroupInfo"); }
        public int CreateGroupInfoPorts() { return CreatePart("GroupInfoPorts"); }
        public int SetGroupInfoGroupName(string name) { return Set("GroupInfoGroupName", name); }
        public int SetGroupInfoIsAtomic(bool atomic) { return Set("GroupInfoIsAtomic", atomic); }
        public int SetGroupInfoIsRootSystem(bool root) { return Set("GroupInfoIsRootSystem", root); }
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
        public int CreateActionPort() { return CreatePart("ActionPort"); }
        public int CreateAddFile() { return CreatePart("AddFile"); }
        public int CreateAssignment() { return CreatePart("Assignment"); }
        public int CreateBusSelector() { return CreatePart("BusSelector"); }
        public int CreateConstant() { return CreatePart("Constant"); }
        public int CreateCounterAlarm() { return CreatePart("CounterAlarm"); }
        public int CreateCriticalSection() { return CreatePart("CriticalSection"); }
        public int CreateCustomCode() { return CreatePart("CustomCode"); }
        public int CreateDataStore() { return CreatePart("DataStore"); }
        public int CreateDemux() { return CreatePart("Demux"); }
        public int CreateFunction() { return CreatePart("Function"); }
        public int CreateFunctionCallGenerator() { return CreatePart("FunctionCallGenerator"); }
        public int CreateIf() { return CreatePart("If"); }
        public int CreateInport() { return CreatePart("Inport"); }
        public int CreateLogic() { return CreatePart("Logic"); }
        public int CreateMerge() { return CreatePart("Merge"); }
        public int CreateOutport() { return CreatePart("Outport"); }
        public int CreateRelationalOperator() { return CreatePart("RelationalOperator"); }
        public int CreateSelector() { return CreatePart("Selector"); }
        public int CreateSwitch() { return CreatePart("Switch"); }
        public int CreateTask() { return CreatePart("Task"); }
        public int SetActionPortInitializeStates(object value) { return Set("ActionPortInitializeStates", value); }
        public int SetAddFileAddFileMode(object value) { return Set("AddFileAddFileMode", value); }
        public int SetAddFileBlockXPosition(object value) { return Set("AddFileBlockXPosition", value); }
        public int SetAddFileFileName(object value) { return Set("AddFileFileName", value); }
        public int SetAddFileIncludeInHeader(object value) { return Set("AddFileIncludeInHeader", value); }
        public int SetAddFileVisibility(object value) { return Set("AddFileVisibility", value); }
        public int SetAssignmentElementSource(object value) { return Set("AssignmentElementSource", value); }
        public int SetAssignmentElements(object value) { return Set("AssignmentElements", value); }
        public int SetAssignmentInheritScaling(object value) { return Set("AssignmentInheritScaling", value); }
        public int SetAssignmentOmitInitializations(object value) { return Set("AssignmentOmitInitializations", value); }
        public int SetAssignmentZeroBasedIndexing(object value) { return Set("AssignmentZeroBasedIndexing", value); }
        public int SetBlockName(object value) { return Set("BlockName", value); }
        public int SetBlockType(object value) { return Set("BlockType", value); }
        public int SetBusSelectorSignals(object value) { return Set("BusSelectorSignals", value); }
        public int SetConstantTolerance(object value) { return Set("ConstantTolerance", value); }
        public int SetConstantValue(object value) { return Set("ConstantValue", value); }
        public int SetCounterAlarmAlarmKind(object value) { return Set("CounterAlarmAlarmKind", value); }
        public int SetCounterAlarmAlarmRef(object value) { return Set("CounterAlarmAlarmRef", value); }
        public int SetCounterAlarmCancelAlarmPortWidth(object value) { return Set("CounterAlarmCancelAlarmPortWidth", value); }
        public int SetCounterAlarmStartAlarmPortWidth(object value) { return Set("CounterAlarmStartAlarmPortWidth", value); }
        public int SetCounterAlarmTickDurationInSimulation(object value) { return Set("CounterAlarmTickDurationInSimulation", value); }
        public int SetCriticalSectionProtectionMechanismRef(object value) { return Set("CriticalSectionProtectionMechanismRef", value); }
        public int SetCustomCodeCustomCodeFileRef(object value) { return Set("CustomCodeCustomCodeFileRef", value); }
        public int SetCustomCodeDirectFeedThrough(object value) { return Set("CustomCodeDirectFeedThrough", value); }
        public int SetCustomCodeSampleTime(object value) { return Set("CustomCodeSampleTime", value); }
        public int SetCustomCodeSampleTimeOffset(object value) { return Set("CustomCodeSampleTimeOffset", value); }
        public int SetDemuxBusSelectionMode(object value) { return Set("DemuxBusSelectionMode", value); }
        public int SetDescription(object value) { return Set("Description", value); }
        public int SetFunctionCallGeneratorNumberOfIterations(object value) { return Set("FunctionCallGeneratorNumberOfIterations", value); }
        public int SetFunctionCodeComment(object value) { return Set("FunctionCodeComment", value); }
        public int SetFunctionCodeFile(object value) { return Set("FunctionCodeFile", value); }
        public int SetFunctionExternalCodeFileLinkage(object value) { return Set("FunctionExternalCodeFileLinkage", value); }
        public int SetFunctionForceInitFunction(object value) { return Set("FunctionForceInitFunction", value); }
        public int SetFunctionForceRestartFunction(object value) { return Set("FunctionForceRestartFunction", value); }
        public int SetFunctionForceTermFunction(object value) { return Set("FunctionForceTermFunction", value); }
        public int SetFunctionIncrementalCodeGeneration(object value) { return Set("FunctionIncrementalCodeGeneration", value); }
        public int SetFunctionInitFunctionClassRef(object value) { return Set("FunctionInitFunctionClassRef", value); }
        public int SetFunctionInitFunctionName(object value) { return Set("FunctionInitFunctionName", value); }
        public int SetFunctionRestartFunctionClassRef(object value) { return Set("FunctionRestartFunctionClassRef", value); }
        public int SetFunctionRestartFunctionName(object value) { return Set("FunctionRestartFunctionName", value); }
        public int SetFunctionReuse(object value) { return Set("FunctionReuse", value); }
        public int SetFunctionStepFunctionClassRef(object value) { return Set("FunctionStepFunctionClassRef", value); }
        public int SetFunctionStepFunctionName(object value) { return Set("FunctionStepFunctionName", value); }
        public int SetFunctionTermFunctionClassRef(object value) { return Set("FunctionTermFunctionClassRef", value); }
        public int SetFunctionTermFunctionName(object value) { return Set("FunctionTermFunctionName", value); }
        public int SetIfElseIfExpression(object value) { return Set("IfElseIfExpression", value); }
        public int SetIfIfExpression(object value) { return Set("IfIfExpression", value); }
        public int SetIfShowElsePort(object value) { return Set("IfShowElsePort", value); }
        public int SetInportPortNumber(object value) { return Set("InportPortNumber", value); }
        public int SetLogicOperator(object value) { return Set("LogicOperator", value); }
        public int SetMergeInheritScaling(object value) { return Set("MergeInheritScaling", value); }
        public int SetOutportInitialOutputValues(object value) { return Set("OutportInitialOutputValues", value); }
        public int SetOutportPortNumber(object value) { return Set("OutportPortNumber", value); }
        public int SetRelationalOperatorOperator(object value) { return Set("RelationalOperatorOperator", value); }
        public int SetSampleTime(object value) { return Set("SampleTime", value); }
        public int SetSampleTimeOffset(object value) { return Set("SampleTimeOffset", value); }
        public int SetSelectorElementSource(object value) { return Set("SelectorElementSource", value); }
        public int SetSelectorElements(object value) { return Set("SelectorElements", value); }
        public int SetSelectorZeroBasedIndexing(object value) { return Set("SelectorZeroBasedIndexing", value); }
        public int SetSwitchCriteria(object value) { return Set("SwitchCriteria", value); }
        public int SetSwitchThreshold(object value) { return Set("SwitchThreshold", value); }
        public int SetTaskEventRef(object value) { return Set("TaskEventRef", value); }
        public int SetTaskTaskRef(object value) { return Set("TaskTaskRef", value); }
        public DSCDDObject GetCustomCode(ref int error) { return Part<DSCDDObject>("CustomCode", ref error); }
        public DSCDDObject GetDataStore(ref int error) { return Part<DSCDDObject>("DataStore", ref error); }
        public DSCDDBlockVariable AddSourceSignal(ref int error) { return AddChild<DSCDDBlockVariable>("SourceSignal", ref error, true); }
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

        public int CreateCustomCodeFiles() { return CreatePart("CustomCodeFiles"); }
        public DSCDDObject GetCustomCodeFiles(ref int error) { return Part<DSCDDObject>("CustomCodeFiles", ref error); }

        public DSCDDCustomCodeFile AddCustomCodeFile(string name, ref int error, bool makeUnique)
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

        public DSCDDConfig(string path, ref int error)
            : base(path, ref error)
        {
        }

        public int GetGeneralCharacterSet(ref string characterSet) { return Get("GeneralCharacterSet", ref characterSet); }
        public int SetGeneralCharacterSet(string characterSet) { return Set("GeneralCharacterSet", characterSet); }
        public int CreateUnits() { return CreatePart("Units"); }
        public DSCDDObject GetUnits(ref int error) { return Part<DSCDDObject>("Units", ref error); }

        public DSCDDUnit AddUnit(string name, ref int error, bool makeUnique)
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
        public int SetConversionType(ConversionTypeEnum conversionType) { return Set("ConversionType", conversionType); }
        public int SetCoefficients(object coefficients) { return Set("Coefficients", coefficients); }
        public int SetConversionStrings(object conversionStrings) { return Set("ConversionStrings", conversionStrings); }
        public int SetConversionTable(object conversionTable) { return Set("ConversionTable", conversionTable); }
        public int SetDefaultValue(object defaultValue) { return Set("DefaultValue", defaultValue); }
        public int SetDescription(string description) { return Set("Description", description); }
        public int SetFormat(string format) { return Set("Format", format); }
        public int SetLSB(double lsb) { return Set("LSB", lsb); }
        public int SetOffset(double offset) { return Set("Offset", offset); }
        public int SetUnit(string unit) { return Set("Unit", unit); }
        public int SetUnitRef(object unit) { return Set("UnitRef", unit is DSCDDObject ? ((DSCDDObject)unit).Handle : unit); }
        public int GetLSB(ref double lsb) { return Get("LSB", ref lsb); }
        public int GetOffset(ref double offset) { return Get("Offset", ref offset); }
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

    public class DSCDDUnit : DSCDDObject
    {
        public DSCDDUnit()
        {
        }

        public DSCDDUnit(uint handle)
            : base(handle)
        {
        }

        public int SetDescription(string description) { return Set("Description", description); }
        public int SetSI_Exponents(object exponents) { return Set("SI_Exponents", exponents); }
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

        public DSCDDCustomCodeSection AddSection(ref int error) { return AddChild<DSCDDCustomCodeSection>("Section", ref error, true); }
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

        public int SetCustomCode(string code) { return Set("CustomCode", code); }
        public int SetCommon(object common) { return Set("Common", common); }
        public int SetAdditionalKeywords(object keywords) { return Set("AdditionalKeywords", keywords); }
        public int SetPlacement(CodePlacementEnum placement) { return Set("Placement", placement); }
        public int SetSectionType(CustomCodeSectionTypeEnum sectionType) { return Set("SectionType", sectionType); }
    }
}
