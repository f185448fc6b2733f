using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{

    [Category("DapSignal")]
    [Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
    [UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
    [ShortNameAttribute("DapSignal")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicity("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Base)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class DapSignal : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IDapSignal
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapAccessFunctionName;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumDapAccessMethod> _DapAccessMethod;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>> _DapArraySize;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumDapBaseType> _DapBaseType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapInitValue;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapUnit;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapReferenceAccessFunctionName;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapGetLengthFunctionName;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapSetLengthFunctionName;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<bool>> _DapHasVariableNumberOfElements;
        
        public DapSignal()
        {
            this._init();
        }
        
        public DapSignal(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [Category("DapSignal")]
        [Description("Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.POSTBUILD_VALUE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
        public string DapAccessFunctionName
        {
            get
            {
                return this._DapAccessFunctionName.GetValue();
            }
            set
            {
                this._DapAccessFunctionName.SetValue(value);
            }
        }
        
        [Category("DapSignal")]
        [Description("Describes the data flow direction and the signature of the access function, e.g. \'ReadByReference\' or \'WriteByReference\'.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUM_VALUE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumDapAccessMethod DapAccessMethod
        {
            get
            {
                return this._DapAccessMethod.GetValue();
            }
            set
            {
                this._DapAccessMethod.SetValue(value);
            }
        }
        
        [Category("DapSignal")]
        [Description("Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.")]
        [DefaultValue("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_VALUE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
        public Nullable<long> DapArraySize
        {
            get
            {
                return this._DapArraySize.GetValue();
            }
            set
            {
                this._DapArraySize.SetValue(value);
            }
        }
        
        [Category("DapSignal")]
        [Description("Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUM_VALUE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumDapBaseType DapBaseType
        {
            get
            {
                return this._DapBaseType.GetValue();
            }
            set
            {
                this._DapBaseType.SetValue(value);
            }
        }
        
        [Category("DapSignal")]
        [Description("Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. \'1, 2, 3\'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING_VALUE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
        public string DapInitValue
        {
            get
            {
                return this._DapInitValue.GetValue();
            }
            set
            {
                this._DapInitValue.SetValue(value);
            }
        }
        
        [Category("DapSignal")]
        [Description("Unit of the DapSignal as a string, e.g. \'m\', or \'s\'. The unit is only used for information purposes, not for adaptations of scalings.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING_VALUE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
        public string DapUnit
        {
            get
            {
                return this._DapUnit.GetValue();
            }
            set
            {
                this._DapUnit.SetValue(value);
            }
        }
        
        [Category("DapSignal")]
        [Description("Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapReferenceAccessFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.POSTBUILD_VALUE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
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
        
        [Category("DapSignal")]
        [Description("Name of the C-function or macro to access the current length of the date provided.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapGetLengthFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.POSTBUILD_VALUE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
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
        
        [Category("DapSignal")]
        [Description("Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the array size and should only be used, if the DapHasVariableNumberOfElements is set to true.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapSetLengthFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.POSTBUILD_VALUE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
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
        
        [Category("DapSignal")]
        [Description("Indicates a flag where the current number of elements can be varied to a maximum value of DapArraySize.")]
        [DefaultValue("false")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapHasVariableNumberOfElements")]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN_VALUE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
        public Nullable<bool> DapHasVariableNumberOfElements
        {
            get
            {
                return this._DapHasVariableNumberOfElements.GetValue();
            }
            set
            {
                this._DapHasVariableNumberOfElements.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._DapAccessFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapAccessFunctionName");
            this._DapAccessFunctionName.SetValue("");
            this._DapAccessMethod = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumDapAccessMethod>(this, "DapAccessMethod");
            this._DapArraySize = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>>(this, "DapArraySize");
            this._DapBaseType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumDapBaseType>(this, "DapBaseType");
            this._DapInitValue = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapInitValue");
            this._DapUnit = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapUnit");
            this._DapReferenceAccessFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapReferenceAccessFunctionName");
            this._DapGetLengthFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapGetLengthFunctionName");
            this._DapSetLengthFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapSetLengthFunctionName");
            this._DapHasVariableNumberOfElements = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<bool>>(this, "DapHasVariableNumberOfElements");
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapAccessFunctionName", EnumPropertyType.Common, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapAccessMethod", EnumPropertyType.Common, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapArraySize", EnumPropertyType.Common, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapBaseType", EnumPropertyType.Common, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapInitValue", EnumPropertyType.Common, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapUnit", EnumPropertyType.Common, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapReferenceAccessFunctionName", EnumPropertyType.Common, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapReferenceAccessFunctionName" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapGetLengthFunctionName", EnumPropertyType.Common, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapGetLengthFunctionName" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapSetLengthFunctionName", EnumPropertyType.Common, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapSetLengthFunctionName" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapHasVariableNumberOfElements", EnumPropertyType.Common, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapHasVariableNumberOfElements" }),
		};
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
