namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    [UUIDAttribute("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
    [ShortNameAttribute("OsIocDataProperties")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
    [DescriptionAttribute("Data properties of the data to be transferred on the IOC communication channel.")]
    [CategoryAttribute("OsIocDataProperties")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.IMPLEMENTATION)]
    public class OsIocDataProperties : ContainerBase,
        IOsIocDataProperties
    {
        
        private Parameter<System.Nullable<long>> _OsIocDataPropertyIndex;

        private Parameter<string> _OsIocInitValue;

        private Parameter<System.Nullable<EnumOsIocDataTypeKind>> _OsIocDataTypeKind;

        private Parameter<string> _OsIocDataTypeEmitter;

        private Parameter<string> _OsIocDataTypeArrayDimensions;

        private Parameter<string> _OsIocDataTypeRef;

        public OsIocDataProperties()
        {
            this._init();
        }

        public OsIocDataProperties(IContainerHome parent, string name) :
            base(parent, name)
        {
            this._init();
        }

        [DefaultValueAttribute("")]
        [CategoryAttribute("OsIocDataProperties")]
        [DescriptionAttribute("This parameter is used to define in which order the data is send, e.g. whether IocSendGroup(A,B) or IocSendGroup(B,A) shall be used.")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        [Origin("AUTOSAR_ECUC")]
        public System.Nullable<long> OsIocDataPropertyIndex
        {
            get
            {
                return this._OsIocDataPropertyIndex.GetValue();
            }
            set
            {
                this._OsIocDataPropertyIndex.SetValue(value);
            }
        }
        
        [DefaultValueAttribute("")]
        [CategoryAttribute("OsIocDataProperties")]
        [DescriptionAttribute("Initial Value for the data to be transferred on the IOC communication channel.")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        [Origin("AUTOSAR_ECUC")]
        public string OsIocInitValue
        {
            get
            {
                return this._OsIocInitValue.GetValue();
            }
            set
            {
                this._OsIocInitValue.SetValue(value);
            }
        }
        
        [DefaultValueAttribute("")]
        [CategoryAttribute("OsIocDataProperties")]
        [DescriptionAttribute("This is the primitive type of the data to be transferred on the IOC communication channel. It defines, whether the data to be transferred is a primitive, a structured or an array type. In case of the latter one, the basic type must be referenced and the array size must be specified.")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind")]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        [Origin("TORNETEC_ECUC")]
        public System.Nullable<EnumOsIocDataTypeKind> OsIocDataTypeKind
        {
            get
            {
                return this._OsIocDataTypeKind.GetValue();
            }
            set
            {
                this._OsIocDataTypeKind.SetValue(value);
            }
        }
        
        [DefaultValueAttribute("")]
        [CategoryAttribute("OsIocDataProperties")]
        [DescriptionAttribute("The name of the header file providing the declaration of the data type. The entire file name including the extension must be provided, but no path information must be provided. If this value is empty, it can be assumed, that the type is emitted by Rte_Type.h.")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter")]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        [Origin("TORNETEC_ECUC")]
        public string OsIocDataTypeEmitter
        {
            get
            {
                return this._OsIocDataTypeEmitter.GetValue();
            }
            set
            {
                this._OsIocDataTypeEmitter.SetValue(value);
            }
        }
        
        [DefaultValueAttribute("")]
        [CategoryAttribute("OsIocDataProperties")]
        [DescriptionAttribute("If set, this value will provide the dimensions of the array. This value must be specified in angular brackets and can be provided in multiple dimensions, e.g. [5] for a vector or [5][2] for a two-dimensional matrix.")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions")]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        [Origin("TORNETEC_ECUC")]
        public string OsIocDataTypeArrayDimensions
        {
            get
            {
                return this._OsIocDataTypeArrayDimensions.GetValue();
            }
            set
            {
                this._OsIocDataTypeArrayDimensions.SetValue(value);
            }
        }
        
        [DefaultValueAttribute("")]
        [CategoryAttribute("OsIocDataProperties")]
        [DescriptionAttribute("This is the type of the data to be transferred on the IOC communication channel. This attribute is necessary to generate the parameter type of the Ioc functions. Additionally this information should be used to compute the data size for necessary data copy operations within the Ioc module.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef")]
        [ParameterType(EnumParameterType.INSTANCEREF)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationTypeAttribute("IMPLEMENTATION-DATA-TYPE")]
        [Origin("AUTOSAR_ECUC")]
        public string OsIocDataTypeRef
        {
            get
            {
                return this._OsIocDataTypeRef.GetValue();
            }
            set
            {
                this._OsIocDataTypeRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._OsIocDataPropertyIndex = new Parameter<System.Nullable<long>>(this, "OsIocDataPropertyIndex");
            this._OsIocInitValue = new Parameter<string>(this, "OsIocInitValue");
            this._OsIocDataTypeKind = new Parameter<System.Nullable<EnumOsIocDataTypeKind>>(this, "OsIocDataTypeKind");
            this._OsIocDataTypeEmitter = new Parameter<string>(this, "OsIocDataTypeEmitter");
            this._OsIocDataTypeArrayDimensions = new Parameter<string>(this, "OsIocDataTypeArrayDimensions");
            this._OsIocDataTypeRef = new Parameter<string>(this, "OsIocDataTypeRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsIocDataPropertyIndex", EnumPropertyType.SIMPLE, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex" }),
            new ContainerPropertyInformation("OsIocInitValue", EnumPropertyType.SIMPLE, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue" }),
            new ContainerPropertyInformation("OsIocDataTypeKind", EnumPropertyType.SIMPLE, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind" }),
            new ContainerPropertyInformation("OsIocDataTypeEmitter", EnumPropertyType.SIMPLE, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter" }),
            new ContainerPropertyInformation("OsIocDataTypeArrayDimensions", EnumPropertyType.SIMPLE, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions" }),
            new ContainerPropertyInformation("OsIocDataTypeRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef" })
        };

        /**
         *	Sets the name of the container by delegating to the ContainerBase.
         *  Needed as a workaround for the fact that the ModuleConfig can not write name attribute, since it is read-only.
         *  @param	name	new name of container.
         */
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
        
        /**
         *	@brief  For interface only, use properties instead:
         *          Gets or sets the description of container
         *	@param  value a string value representing the description.
         *	@return value
         */
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description=value;
            }
        }
    }

    [UUIDAttribute("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
    [ShortNameAttribute("OsIocReceiverProperties")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
    [DescriptionAttribute("Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.")]
    [CategoryAttribute("OsIocReceiverProperties")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.IMPLEMENTATION)]
    public class OsIocReceiverProperties : ContainerBase,
        IOsIocReceiverProperties
    {
        
        private Parameter<System.Nullable<EnumOsIocFunctionImplementationKind>> _OsIocFunctionImplementationKind;

        private Parameter<string> _OsIocReceiverPullCB;

        private Parameter<string> _OsIocReceivingOsApplicationRef;

        public OsIocReceiverProperties()
        {
            this._init();
        }

        public OsIocReceiverProperties(IContainerHome parent, string name) :
            base(parent, name)
        {
            this._init();
        }

        [DefaultValueAttribute("DO_NOT_CARE")]
        [CategoryAttribute("OsIocReceiverProperties")]
        [DescriptionAttribute("This parameter is used to select whether this communication is implemented as a macro or as a function.")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        [Origin("AUTOSAR_ECUC")]
        public System.Nullable<EnumOsIocFunctionImplementationKind> OsIocFunctionImplementationKind
        {
            get
            {
                return this._OsIocFunctionImplementationKind.GetValue();
            }
            set
            {
                this._OsIocFunctionImplementationKind.SetValue(value);
            }
        }
        
        [DefaultValueAttribute("")]
        [CategoryAttribute("OsIocReceiverProperties")]
        [DescriptionAttribute("This attribute defines the name of a callback function that the IOC shall call on the receiving core for each data reception.")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.FUNCTIONNAME)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        [Origin("AUTOSAR_ECUC")]
        public string OsIocReceiverPullCB
        {
            get
            {
                return this._OsIocReceiverPullCB.GetValue();
            }
            set
            {
                this._OsIocReceiverPullCB.SetValue(value);
            }
        }
        
        [DefaultValueAttribute("")]
        [CategoryAttribute("OsIocReceiverProperties")]
        [DescriptionAttribute("This attribute is a reference to the receiving OsApplication instance defined in the configuration file of the OS.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef")]
        [ParameterType(EnumParameterType.REFFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Origin("AUTOSAR_ECUC")]
        public string OsIocReceivingOsApplicationRef
        {
            get
            {
                return this._OsIocReceivingOsApplicationRef.GetValue();
            }
            set
            {
                this._OsIocReceivingOsApplicationRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._OsIocFunctionImplementationKind = new Parameter<System.Nullable<EnumOsIocFunctionImplementationKind>>(this, "OsIocFunctionImplementationKind");
            this._OsIocReceiverPullCB = new Parameter<string>(this, "OsIocReceiverPullCB");
            this._OsIocReceivingOsApplicationRef = new Parameter<string>(this, "OsIocReceivingOsApplicationRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.SIMPLE, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind" }),
            new ContainerPropertyInformation("OsIocReceiverPullCB", EnumPropertyType.SIMPLE, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB" }),
            new ContainerPropertyInformation("OsIocReceivingOsApplicationRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef" })
        };

        /**
         *	Sets the name of the container by delegating to the ContainerBase.
         *  Needed as a workaround for the fact that the ModuleConfig can not write name attribute, since it is read-only.
         *  @param	name	new name of container.
         */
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
        
        /**
         *	@brief  For interface only, use properties instead:
         *          Gets or sets the description of container
         *	@param  value a string value representing the description.
         *	@return value
         */
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description=value;
            }
        }
    }
}
