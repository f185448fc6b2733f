namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    
    [UUID("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
    [Description("Data properties of the data to be transferred on the IOC communication channel.")]
    [ShortName("OsIocDataProperties")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
    [Category("OsIocDataProperties")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Mandatory)]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsIocDataProperties : ContainerBase, IOsIocDataProperties
    {
        private Parameter<System.Nullable<long>> _OsIocDataPropertyIndex;
        private Parameter<string> _OsIocInitValue;
        private Parameter<System.Nullable<EnumOsIocDataTypeKind>> _OsIocDataTypeKind;
        private Parameter<string> _OsIocDataTypeEmitter;
        private Parameter<string> _OsIocDataTypeArrayDimensions;
        private Parameter<string> _OsIocDataTypeRef;

        public OsIocDataProperties()
            : base()
        {
            _init();
        }
        public OsIocDataProperties(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Description("This parameter is used to define in which order the data is send, e.g. whether IocSendGroup(A,B) or IocSendGroup(B,A) shall be used.")]
        [DefaultValue("")]
        [Category("OsIocDataProperties")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex")]
        [ParameterType(EnumParameterType.Integer)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        public System.Nullable<long> OsIocDataPropertyIndex
        {
            get
            {
                return _OsIocDataPropertyIndex.GetValue();
            }
            set
            {
                _OsIocDataPropertyIndex.SetValue(value);
            }
        }

        
        [Description("Initial Value for the data to be transferred on the IOC communication channel.")]
        [DefaultValue("")]
        [Category("OsIocDataProperties")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue")]
        [ParameterType(EnumParameterType.String)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [SymbolicNameValue(false)]
        public string OsIocInitValue
        {
            get
            {
                return _OsIocInitValue.GetValue();
            }
            set
            {
                _OsIocInitValue.SetValue(value);
            }
        }

        
        [Description("This is the primitive type of the data to be transferred on the IOC communication channel. It defines, whether the data to be transferred is a primitive, a structured or an array type. In case of the latter one, the basic type must be referenced and the array size must be specified.")]
        [DefaultValue("")]
        [Category("OsIocDataProperties")]
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind")]
        [ParameterType(EnumParameterType.Enum)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public System.Nullable<EnumOsIocDataTypeKind> OsIocDataTypeKind
        {
            get
            {
                return _OsIocDataTypeKind.GetValue();
            }
            set
            {
                _OsIocDataTypeKind.SetValue(value);
            }
        }

        
        [Description("The name of the header file providing the declaration of the data type. The entire file name including the extension must be provided, but no path information must be provided. If this value is empty, it can be assumed, that the type is emitted by Rte_Type.h.")]
        [DefaultValue("")]
        [Category("OsIocDataProperties")]
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter")]
        [ParameterType(EnumParameterType.String)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public string OsIocDataTypeEmitter
        {
            get
            {
                return _OsIocDataTypeEmitter.GetValue();
            }
            set
            {
                _OsIocDataTypeEmitter.SetValue(value);
            }
        }

        
        [Description("If set, this value will provide the dimensions of the array. This value must be specified in angular brackets and can be provided in multiple dimensions, e.g. [5] for a vector or [5][2] for a two-dimensional matrix.")]
        [DefaultValue("")]
        [Category("OsIocDataProperties")]
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions")]
        [ParameterType(EnumParameterType.String)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public string OsIocDataTypeArrayDimensions
        {
            get
            {
                return _OsIocDataTypeArrayDimensions.GetValue();
            }
            set
            {
                _OsIocDataTypeArrayDimensions.SetValue(value);
            }
        }

        
        [Description("This is the type of the data to be transferred on the IOC communication channel. This attribute is necessary to generate the parameter type of the Ioc functions. Additionally this information should be used to compute the data size for necessary data copy operations within the Ioc module.")]
        [DefaultValue("")]
        [Category("OsIocDataProperties")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DestinationType("IMPLEMENTATION-DATA-TYPE")]
        [PropertyType(EnumPropertyType.Reference)]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef")]
        [ParameterType(EnumParameterType.ReferenceWithDestination)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public string OsIocDataTypeRef
        {
            get
            {
                return _OsIocDataTypeRef.GetValue();
            }
            set
            {
                _OsIocDataTypeRef.SetValue(value);
            }
        }


        private void _init()
        {
            _OsIocDataPropertyIndex = new Parameter<System.Nullable<long>>(this, "OsIocDataPropertyIndex");
            _OsIocInitValue = new Parameter<string>(this, "OsIocInitValue");
            _OsIocDataTypeKind = new Parameter<System.Nullable<EnumOsIocDataTypeKind>>(this, "OsIocDataTypeKind");
            _OsIocDataTypeEmitter = new Parameter<string>(this, "OsIocDataTypeEmitter");
            _OsIocDataTypeArrayDimensions = new Parameter<string>(this, "OsIocDataTypeArrayDimensions");
            _OsIocDataTypeRef = new Parameter<string>(this, "OsIocDataTypeRef");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsIocDataPropertyIndex", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex" }),
            new ContainerPropertyInformation("OsIocInitValue", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue" }),
            new ContainerPropertyInformation("OsIocDataTypeKind", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind" }),
            new ContainerPropertyInformation("OsIocDataTypeEmitter", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter" }),
            new ContainerPropertyInformation("OsIocDataTypeArrayDimensions", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions" }),
            new ContainerPropertyInformation("OsIocDataTypeRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef" }),
        };
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }


}
