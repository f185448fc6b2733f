#pragma warning disable 1591
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    /// <summary>
    /// Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data 
    /// from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DapSignal")]
    [DescriptionAttribute("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data " +
            " from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
    [UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
    [ShortNameAttribute("DapSignal")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.Sub)]
    public class DapSignal : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IDapSignal
    {
        #region Constructors

        public DapSignal() : base() { _init(); }

        public DapSignal(IContainerHome parent, string name)
            : base(parent, name) { _init(); }

        #endregion Constructors


        #region Properties
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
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
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumDapAccessMethod DapAccessMethod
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
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.")]
        [DefaultValue("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
        public long? DapArraySize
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
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumDapBaseType DapBaseType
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
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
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
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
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
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapReferenceAccessFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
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
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Name of the C-function or macro to access the current length of the date provided.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapGetLengthFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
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
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the array size and should only be used, if the DapHasVariableNumberOfElements is set to true.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapSetLengthFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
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
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Indicates a flag where the current number of elements can be varied to a maximum value of DapArraySize.")]
        [DefaultValue("false")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapHasVariableNumberOfElements")]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
        public bool? DapHasVariableNumberOfElements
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

        #endregion Properties

        #region Members

        private void _init()
        {
            this._DapAccessFunctionName = new Parameter<string>(this, "DapAccessFunctionName");
            this._DapAccessFunctionName.SetValue("");
            this._DapAccessMethod = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumDapAccessMethod>(this, "DapAccessMethod");
            this._DapArraySize = new Parameter<long?>(this, "DapArraySize");
            this._DapBaseType = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumDapBaseType>(this, "DapBaseType");
            this._DapInitValue = new Parameter<string>(this, "DapInitValue");
            this._DapUnit = new Parameter<string>(this, "DapUnit");
            this._DapReferenceAccessFunctionName = new Parameter<string>(this, "DapReferenceAccessFunctionName");
            this._DapGetLengthFunctionName = new Parameter<string>(this, "DapGetLengthFunctionName");
            this._DapSetLengthFunctionName = new Parameter<string>(this, "DapSetLengthFunctionName");
            this._DapHasVariableNumberOfElements = new Parameter<bool?>(this, "DapHasVariableNumberOfElements");

        }

        static private readonly ContainerPropertyInformation[] propertyInformation = new[]
        {
            new ContainerPropertyInformation("DapAccessFunctionName", EnumPropertyType.PARAMETER, new []{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName"}), 
            new ContainerPropertyInformation("DapAccessMethod", EnumPropertyType.PARAMETER, new []{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod"}), 
            new ContainerPropertyInformation("DapArraySize", EnumPropertyType.PARAMETER, new []{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize"}), 
            new ContainerPropertyInformation("DapBaseType", EnumPropertyType.PARAMETER, new []{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType"}), 
            new ContainerPropertyInformation("DapInitValue", EnumPropertyType.PARAMETER, new []{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue"}), 
            new ContainerPropertyInformation("DapUnit", EnumPropertyType.PARAMETER, new []{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit"}), 
            new ContainerPropertyInformation("DapReferenceAccessFunctionName", EnumPropertyType.PARAMETER, new []{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapReferenceAccessFunctionName"}), 
            new ContainerPropertyInformation("DapGetLengthFunctionName", EnumPropertyType.PARAMETER, new []{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapGetLengthFunctionName"}), 
            new ContainerPropertyInformation("DapSetLengthFunctionName", EnumPropertyType.PARAMETER, new []{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapSetLengthFunctionName"}), 
            new ContainerPropertyInformation("DapHasVariableNumberOfElements", EnumPropertyType.PARAMETER, new []{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapHasVariableNumberOfElements"}) 
        };

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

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

        #endregion Members

        #region Parameter
        private Parameter<string> _DapAccessFunctionName;
        private Parameter<EnumDapAccessMethod> _DapAccessMethod;
        private Parameter<long?> _DapArraySize;
        private Parameter<EnumDapBaseType> _DapBaseType;
        private Parameter<string> _DapInitValue;
        private Parameter<string> _DapUnit;
        private Parameter<string> _DapReferenceAccessFunctionName;
        private Parameter<string> _DapGetLengthFunctionName;
        private Parameter<string> _DapSetLengthFunctionName;
        private Parameter<bool?> _DapHasVariableNumberOfElements;
        #endregion Parameter

    } // END class DapSignal

} // END namespace Current
#pragma warning restore 1591
