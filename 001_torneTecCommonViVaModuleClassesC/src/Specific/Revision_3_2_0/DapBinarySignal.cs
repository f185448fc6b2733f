namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;


    #region DapBinarySignal

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"DapBinarySignal")]
    [Description(@"Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.")]
    [UUID(@"")]
    [ShortName(@"DapBinarySignal")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class DapBinarySignal : ContainerBase, IDapBinarySignal
    {
        #region Constructors

        public DapBinarySignal()
        {
            _init();
        }

        public DapBinarySignal(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        [Category(@"DapBinarySignal")]
        [Description(@"Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.")]
        [DefaultValue(@"")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.attr)]
        public string DapReferenceAccessFunctionName
        {
            get { return _DapReferenceAccessFunctionName.GetValue(); }
            set { _DapReferenceAccessFunctionName.SetValue(value); }
        }

        [Category(@"DapBinarySignal")]
        [Description(@"Name of the C-function or macro to access the current length of the date provided.")]
        [DefaultValue(@"")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.attr)]
        public string DapGetLengthFunctionName
        {
            get { return _DapGetLengthFunctionName.GetValue(); }
            set { _DapGetLengthFunctionName.SetValue(value); }
        }

        [Category(@"DapBinarySignal")]
        [Description(@"Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the DapMaxLength value.")]
        [DefaultValue(@"")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.attr)]
        public string DapSetLengthFunctionName
        {
            get { return _DapSetLengthFunctionName.GetValue(); }
            set { _DapSetLengthFunctionName.SetValue(value); }
        }

        [Category(@"DapBinarySignal")]
        [Description(@"Describes the data flow direction, e.g. 'Read' or 'Write'.")]
        [DefaultValue(@"")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.attr)]
        public EnumDapDataFlowDirection DapDataFlowDirection
        {
            get { return _DapDataFlowDirection.GetValue(); }
            set { _DapDataFlowDirection.SetValue(value); }
        }

        [Category(@"DapBinarySignal")]
        [Description(@"Describes the maximum length of data (in bytes) that will be accessed. The simulator will provide a buffer with exactly this size in bytes.")]
        [DefaultValue(@"")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength")]
        [MinValue(@"1")]
        [MaxValue(@"4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.attr)]
        public long DapMaxLength
        {
            get { return _DapMaxLength.GetValue(); }
            set { _DapMaxLength.SetValue(value); }
        }

        [Category(@"DapBinarySignal")]
        [Description(@"Describes the MIME type of the opaque binary data being sent or received. Two binary signals should only be connected, if the MIME types are compatible.")]
        [DefaultValue(@"")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.attr)]
        public string DapMimeType
        {
            get { return _DapMimeType.GetValue(); }
            set { _DapMimeType.SetValue(value); }
        }

        #endregion

        #region Members

        private Parameter<string> _DapReferenceAccessFunctionName;
        private Parameter<string> _DapGetLengthFunctionName;
        private Parameter<string> _DapSetLengthFunctionName;
        private Parameter<EnumDapDataFlowDirection> _DapDataFlowDirection;
        private Parameter<long> _DapMaxLength;
        private Parameter<string> _DapMimeType;

        #endregion

        #region Init

        private void _init()
        {
            _DapReferenceAccessFunctionName = new Parameter<string>(this, @"DapReferenceAccessFunctionName");
            _DapReferenceAccessFunctionName.SetValue(@"");

            _DapGetLengthFunctionName = new Parameter<string>(this, @"DapGetLengthFunctionName");

            _DapSetLengthFunctionName = new Parameter<string>(this, @"DapSetLengthFunctionName");

            _DapDataFlowDirection = new Parameter<EnumDapDataFlowDirection>(this, @"DapDataFlowDirection");

            _DapMaxLength = new Parameter<long>(this, @"DapMaxLength");

            _DapMimeType = new Parameter<string>(this, @"DapMimeType");
        }

        /// <inheritdoc/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation(@"DapReferenceAccessFunctionName", EnumPropertyType.attr, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunctionName" }),
            new ContainerPropertyInformation(@"DapGetLengthFunctionName", EnumPropertyType.attr, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionName" }),
            new ContainerPropertyInformation(@"DapSetLengthFunctionName", EnumPropertyType.attr, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName" }),
            new ContainerPropertyInformation(@"DapDataFlowDirection", EnumPropertyType.attr, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection" }),
            new ContainerPropertyInformation(@"DapMaxLength", EnumPropertyType.attr, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength" }),
            new ContainerPropertyInformation(@"DapMimeType", EnumPropertyType.attr, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType" }),
        };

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
    #endregion

}
