#pragma warning disable 1591
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 1591
#pragma warning disable 108
#pragma warning disable 114

using System;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data from (to) the simulator backplane.
    /// The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("DapBinarySignal")]
    [System.ComponentModel.Description("Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:03b4c25b-1102-45b5-89b5-b6b44b9b08ff")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapBinarySignal")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.OriginSimulator)]
    public class DapBinarySignal : ContainerBase, IDapBinarySignal
    {
        private Parameter<string> _DapReferenceAccessFunctionName;

        private Parameter<string> _DapGetLengthFunctionName;

        private Parameter<string> _DapSetLengthFunctionName;

        private Parameter<EnumDapDataFlowDirection> _DapDataFlowDirection;

        private Parameter<Int64> _DapMaxLength;

        private Parameter<string> _DapMimeType;

        public DapBinarySignal()
        {
            _init();
        }

        public DapBinarySignal(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.
        /// </summary>
        [System.ComponentModel.Category("DapBinarySignal")]
        [System.ComponentModel.Description("Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.SymbolicNameDefine)]
        [PropertyType(EnumPropertyType.Master)]
        public string DapReferenceAccessFunctionName
        {
            get
            {
                return this._DapReferenceAccessFunctionName.GetValue();
            }
            set
            {
                this._DapReferenceAccessFunctionName.SetValue(value);
            }
        }

        /// <summary>
        /// Name of the C-function or macro to access the current length of the date provided.
        /// </summary>
        [System.ComponentModel.Category("DapBinarySignal")]
        [System.ComponentModel.Description("Name of the C-function or macro to access the current length of the date provided.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.SymbolicNameDefine)]
        [PropertyType(EnumPropertyType.Master)]
        public string DapGetLengthFunctionName
        {
            get
            {
                return this._DapGetLengthFunctionName.GetValue();
            }
            set
            {
                this._DapGetLengthFunctionName.SetValue(value);
            }
        }

        /// <summary>
        /// Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the DapMaxLength value.
        /// </summary>
        [System.ComponentModel.Category("DapBinarySignal")]
        [System.ComponentModel.Description("Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the DapMaxLength value.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.SymbolicNameDefine)]
        [PropertyType(EnumPropertyType.Master)]
        public string DapSetLengthFunctionName
        {
            get
            {
                return this._DapSetLengthFunctionName.GetValue();
            }
            set
            {
                this._DapSetLengthFunctionName.SetValue(value);
            }
        }

        /// <summary>
        /// Describes the data flow direction, e.g. &apos;Read&apos; or &apos;Write&apos;.
        /// </summary>
        [System.ComponentModel.Category("DapBinarySignal")]
        [System.ComponentModel.Description("Describes the data flow direction, e.g. 'Read' or 'Write'.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Master)]
        public EnumDapDataFlowDirection DapDataFlowDirection
        {
            get
            {
                return this._DapDataFlowDirection.GetValue();
            }
            set
            {
                this._DapDataFlowDirection.SetValue(value);
            }
        }

        /// <summary>
        /// Describes the maximum length of data (in bytes) that will be accessed. The simulator will provide a buffer with exactly this size in bytes.
        /// </summary>
        [System.ComponentModel.Category("DapBinarySignal")]
        [System.ComponentModel.Description("Describes the maximum length of data (in bytes) that will be accessed. The simulator will provide a buffer with exactly this size in bytes.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength")]
        [MinValue("1")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Master)]
        public Int64 DapMaxLength
        {
            get
            {
                return this._DapMaxLength.GetValue();
            }
            set
            {
                this._DapMaxLength.SetValue(value);
            }
        }

        /// <summary>
        /// Describes the MIME type of the opaque binary data being sent or received. Two binary signals should only be connected, if the MIME types are compatible.
        /// </summary>
        [System.ComponentModel.Category("DapBinarySignal")]
        [System.ComponentModel.Description("Describes the MIME type of the opaque binary data being sent or received. Two binary signals should only be connected, if the MIME types are compatible.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Master)]
        public string DapMimeType
        {
            get
            {
                return this._DapMimeType.GetValue();
            }
            set
            {
                this._DapMimeType.SetValue(value);
            }
        }

        private void _init()
        {
            this._DapReferenceAccessFunctionName = new Parameter<string>(this, "DapReferenceAccessFunctionName");
            this._DapReferenceAccessFunctionName.SetValue("");
            this._DapGetLengthFunctionName = new Parameter<string>(this, "DapGetLengthFunctionName");
            this._DapSetLengthFunctionName = new Parameter<string>(this, "DapSetLengthFunctionName");
            this._DapDataFlowDirection = new Parameter<EnumDapDataFlowDirection>(this, "DapDataFlowDirection");
            this._DapMaxLength = new Parameter<Int64>(this, "DapMaxLength");
            this._DapMimeType = new Parameter<string>(this, "DapMimeType");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return DapBinarySignal.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DapReferenceAccessFunctionName", EnumPropertyType.Master, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunction" +
                                "Name"}),
                new ContainerPropertyInformation("DapGetLengthFunctionName", EnumPropertyType.Master, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionNam" +
                                "e"}),
                new ContainerPropertyInformation("DapSetLengthFunctionName", EnumPropertyType.Master, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName"}),
                new ContainerPropertyInformation("DapDataFlowDirection", EnumPropertyType.Master, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection"}),
                new ContainerPropertyInformation("DapMaxLength", EnumPropertyType.Master, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength"}),
                new ContainerPropertyInformation("DapMimeType", EnumPropertyType.Master, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType"})};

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
}
#pragma warning restore 1591
#pragma warning restore 108
#pragma warning restore 114
#pragma warning restore 1591
#pragma warning restore 108
#pragma warning restore 114
