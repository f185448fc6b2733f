namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    ///<summary>
    ///Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("DapSignal")]
    [global::System.ComponentModel.Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapSignal")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.AdministrativeData)]
    public class DapSignal : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IDapSignal
    {
        ///<summary>
        ///Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName
        ///</summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapAccessFunctionName;

        ///<summary>
        ///Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod
        ///</summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumDapAccessMethod> _DapAccessMethod;

        ///<summary>
        ///Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize
        ///</summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long?> _DapArraySize;

        ///<summary>
        ///Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType
        ///</summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumDapBaseType> _DapBaseType;

        ///<summary>
        ///Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue
        ///</summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapInitValue;

        ///<summary>
        ///Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit
        ///</summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapUnit;

        ///<summary>
        ///Create a new DapSignal container and recursively all sub containers.
        ///Sub containers will be created too. Parameters will contain values
        ///that are corresponding to an empty value definition of the DapSignal
        ///container definition. Sub containers will be created too. 
        ///</summary>
        public DapSignal()
        {
            // Like the block, both constructors share _init, so every parameter object exists
            // before any property getter or setter is used.
            _init();
        }

        ///<summary>
        ///Create a new DapSignal container and recursively all sub containers.
        ///Sub containers will be created too. Parameters will contain values
        ///that are corresponding to an empty value definition of the DapSignal
        ///container definition. Sub containers will be created too. 
        ///</summary>
        ///<param name="parent">IContainerHome instance that is the parent of this DapSignal container</param>
        ///<param name="name">Name of the container</param>
        public DapSignal(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
            base(parent, name)
        {
            // The base constructor has already attached the parent and name when the parameters
            // are created against this container.
            _init();
        }

        ///<summary>
        ///Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName
        ///Min: None
        ///Max: None
        ///Default Value: null
        ///</summary>
        [global::System.ComponentModel.Category("DapSignal")]
        [global::System.ComponentModel.Description("Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public string DapAccessFunctionName
        {
            get
            {
                // Getters and setters delegate to the parameter objects, so any checks against the
                // min, max and multiplicity attributes happen there, not in this class.
                return _DapAccessFunctionName.GetValue();
            }
            set
            {
                _DapAccessFunctionName.SetValue(value);
            }
        }

        ///<summary>
        ///Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod
        ///Min: null
        ///Max: null
        ///Default Value: null
        ///</summary>
        [global::System.ComponentModel.Category("DapSignal")]
        [global::System.ComponentModel.Description("Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParameter)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumDapAccessMethod DapAccessMethod
        {
            get
            {
                return _DapAccessMethod.GetValue();
            }
            set
            {
                _DapAccessMethod.SetValue(value);
            }
        }

        ///<summary>
        ///Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize
        ///Min: 0
        ///Max: 4294967295
        ///Default Value: 0
        ///</summary>
        [global::System.ComponentModel.Category("DapSignal")]
        [global::System.ComponentModel.Description("Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.")]
        [global::System.ComponentModel.DefaultValue("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long? DapArraySize
        {
            get
            {
                // Null means no array size is set, which marks a scalar signal; a value such as 3
                // means a one-dimensional array of three elements. The attributes limit it to the
                // range 0 to 4294967295, the unsigned 32-bit range, which is why a nullable long
                // is used.
                return _DapArraySize.GetValue();
            }
            set
            {
                _DapArraySize.SetValue(value);
            }
        }

        ///<summary>
        ///Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType
        ///Min: null
        ///Max: null
        ///Default Value: null
        ///</summary>
        [global::System.ComponentModel.Category("DapSignal")]
        [global::System.ComponentModel.Description("Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParameter)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumDapBaseType DapBaseType
        {
            get
            {
                return _DapBaseType.GetValue();
            }
            set
            {
                _DapBaseType.SetValue(value);
            }
        }

        ///<summary>
        ///Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue
        ///Min: None
        ///Max: None
        ///Default Value: null
        ///</summary>
        [global::System.ComponentModel.Category("DapSignal")]
        [global::System.ComponentModel.Description("Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.FloatLiteralOrUndefined)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public string DapInitValue
        {
            get
            {
                // This is kept as a string because it can hold several comma-separated values, for
                // example "1, 2, 3" for an array of size 3. Floating-point values use invariant
                // formatting, so 1.5 is written with a point and never as 1,5.
                return _DapInitValue.GetValue();
            }
            set
            {
                _DapInitValue.SetValue(value);
            }
        }

        ///<summary>
        ///Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit
        ///Min: None
        ///Max: None
        ///Default Value: null
        ///</summary>
        [global::System.ComponentModel.Category("DapSignal")]
        [global::System.ComponentModel.Description("Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public string DapUnit
        {
            get
            {
                // The unit is stored only for information and is never used to scale the value.
                return _DapUnit.GetValue();
            }
            set
            {
                _DapUnit.SetValue(value);
            }
        }

        private void _init()
        {
            // Only the access function name gets an explicit value, the empty string, which
            // matches its DefaultValue attribute. The other parameters keep whatever value a new
            // Parameter object starts with.
            _DapAccessFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapAccessFunctionName");
            // Access method and base type have a lower multiplicity of 1 but no starting value set
            // here, so a new signal has them unset until a value is assigned.
            _DapAccessFunctionName.SetValue("");
            _DapAccessMethod = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumDapAccessMethod>(this, "DapAccessMethod");
            _DapArraySize = new torneTec.CmnEcuConfigBaseServices.Parameter<long?>(this, "DapArraySize");
            _DapBaseType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumDapBaseType>(this, "DapBaseType");
            _DapInitValue = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapInitValue");
            _DapUnit = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapUnit");
        }

        ///<summary>
        ///Return meta information that is destinct for this type of class.
        ///</summary>
        ///<returns>Meta information about the contained sub containers and parameters</returns>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // This returns a shared static array, so callers must not change it.
            return propertyInformation;
        }

        /// <summary>
        /// The entries follow the order of the properties, and each name and path must match its
        /// property's name and DefinitionRef attribute.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"DapAccessFunctionName", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"DapAccessMethod", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"DapArraySize", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"DapBaseType", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"DapInitValue", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"DapUnit", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit"})
        };

        /// <summary>
        /// These explicit IModuleContainer members only pass through to the base container.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
