namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    #region Classes

    /// <summary>
    /// Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DapBinarySignal")]
    [Description("Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.")]
    [UUID("DSECUC:03b4c25b-1102-45b5-89b5-b6b44b9b08ff")]
    [ShortName("DapBinarySignal")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class DapBinarySignal : ContainerBase, IDapBinarySignal
    {
        private Parameter<string> _DapReferenceAccessFunctionName;

        private Parameter<string> _DapGetLengthFunctionName;

        private Parameter<string> _DapSetLengthFunctionName;

        private Parameter<EnumDapDataFlowDirection> _DapDataFlowDirection;

        private Parameter<long> _DapMaxLength;

        private Parameter<string> _DapMimeType;

        /// <summary>
        /// This constructor is used to create a default instance of the class DapBinarySignal.
        /// </summary>
        public DapBinarySignal() :
                base()
        {
            _init();
        }

        /// <summary>
        /// This constructor is used to create named instances of the class DapBinarySignal while setting the containment relationship.
        /// </summary>
        /// <param name="parent">Parent is needed for setting the containment relationship.</param>
        /// <param name="name">Name of the defintion instance.</param>
        public DapBinarySignal(IContainerHome parent, string name) :
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.
        /// </summary>
        [Category("DapBinarySignal")]
        [Description("Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_FUNCTION_NAME_DEF)]
        [PropertyType(EnumPropertyType.BuildTime)]
        public string DapReferenceAccessFunctionName
        {
            get { return _DapReferenceAccessFunctionName.GetValue(); }
            set { _DapReferenceAccessFunctionName.SetValue(value); }
        }

        /// <summary>
        /// Name of the C-function or macro to access the current length of the date provided.
        /// </summary>
        [Category("DapBinarySignal")]
        [Description("Name of the C-function or macro to access the current length of the date provided.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_FUNCTION_NAME_DEF)]
        [PropertyType(EnumPropertyType.BuildTime)]
        public string DapGetLengthFunctionName
        {
            get { return _DapGetLengthFunctionName.GetValue(); }
            set { _DapGetLengthFunctionName.SetValue(value); }
        }

        /// <summary>
        /// Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the DapMaxLength value.
        /// </summary>
        [Category("DapBinarySignal")]
        [Description("Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the DapMaxLength value.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_FUNCTION_NAME_DEF)]
        [PropertyType(EnumPropertyType.BuildTime)]
        public string DapSetLengthFunctionName
        {
            get { return _DapSetLengthFunctionName.GetValue(); }
            set { _DapSetLengthFunctionName.SetValue(value); }
        }

        /// <summary>
        /// Describes the data flow direction, e.g. &apos;Read&apos; or &apos;Write&apos;.
        /// </summary>
        [Category("DapBinarySignal")]
        [Description("Describes the data flow direction, e.g. 'Read' or 'Write'.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyType(EnumPropertyType.BuildTime)]
        public EnumDapDataFlowDirection DapDataFlowDirection
        {
            get { return _DapDataFlowDirection.GetValue(); }
            set { _DapDataFlowDirection.SetValue(value); }
        }

        /// <summary>
        /// Describes the maximum length of data (in bytes) that will be accessed. The simulator will provide a buffer with exactly this size in bytes.
        /// </summary>
        [Category("DapBinarySignal")]
        [Description("Describes the maximum length of data (in bytes) that will be accessed. The simulator will provide a buffer with exactly this size in bytes.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength")]
        [MinValue("1")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(EnumPropertyType.BuildTime)]
        public long DapMaxLength
        {
            get { return _DapMaxLength.GetValue(); }
            set { _DapMaxLength.SetValue(value); }
        }

        /// <summary>
        /// Describes the MIME type of the opaque binary data being sent or received. Two binary signals should only be connected, if the MIME types are compatible.
        /// </summary>
        [Category("DapBinarySignal")]
        [Description("Describes the MIME type of the opaque binary data being sent or received. Two binary signals should only be connected, if the MIME types are compatible.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_STRING_PARAM_DEF)]
        [PropertyType(EnumPropertyType.BuildTime)]
        public string DapMimeType
        {
            get { return _DapMimeType.GetValue(); }
            set { _DapMimeType.SetValue(value); }
        }

        /// <summary>
        /// Internal initialization method
        /// </summary>
        private void _init()
        {
            _DapReferenceAccessFunctionName = new Parameter<string>(this, "DapReferenceAccessFunctionName");
            // If there is a default value, assign its initial value
            _DapReferenceAccessFunctionName.SetValue("");
            _DapGetLengthFunctionName = new Parameter<string>(this, "DapGetLengthFunctionName");
            _DapSetLengthFunctionName = new Parameter<string>(this, "DapSetLengthFunctionName");
            _DapDataFlowDirection = new Parameter<EnumDapDataFlowDirection>(this, "DapDataFlowDirection");
            _DapMaxLength = new Parameter<long>(this, "DapMaxLength");
            _DapMimeType = new Parameter<string>(this, "DapMimeType");
        }

        /// <summary>
        /// Steerer Method for custom infos.
        /// </summary>
        /// <returns>
        /// (PropertyName, JavaScriptPath) or (PropertyName, DefinitionRefPath)
        /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("DapReferenceAccessFunctionName", EnumPropertyType.BuildTime, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunctionName"}),
            new ContainerPropertyInformation("DapGetLengthFunctionName", EnumPropertyType.BuildTime, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionName"}),
            new ContainerPropertyInformation("DapSetLengthFunctionName", EnumPropertyType.BuildTime, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName"}),
            new ContainerPropertyInformation("DapDataFlowDirection", EnumPropertyType.BuildTime, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection"}),
            new ContainerPropertyInformation("DapMaxLength", EnumPropertyType.BuildTime, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength"}),
            new ContainerPropertyInformation("DapMimeType", EnumPropertyType.BuildTime, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType"})};

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }

    #endregion Classes
}
