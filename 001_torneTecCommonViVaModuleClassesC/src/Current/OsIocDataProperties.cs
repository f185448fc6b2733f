#pragma warning disable 0108
// ************************************* ClassFile for SystemdeskAutomation Module **********************
// * File-Name: OsIocDataProperties.cs
// ******************************************************************************************************
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using ClientInterfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// Data properties of the data to be transferred on the IOC communication channel.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsIocDataProperties")][Description("Data properties of the data to be transferred on the IOC communication channel.")]
    [UUID("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
    [ShortName("OsIocDataProperties")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MULTIPLE)]
    public class OsIocDataProperties : ContainerBase, ClientInterfaces.IOsIocDataProperties
    {
        private Parameter<long?> _OsIocDataPropertyIndex;
        private Parameter<string> _OsIocInitValue;
        private Parameter<ClientInterfaces.EnumOsIocDataTypeKind?> _OsIocDataTypeKind;
        private Parameter<string> _OsIocDataTypeEmitter;
        private Parameter<string> _OsIocDataTypeArrayDimensions;
        private Parameter<string> _OsIocDataTypeRef;
        /// <summary>
        ///  Constructs the container.
        /// </summary>
        public OsIocDataProperties()
        {
            _init();
        }

        /// <summary>
        /// Constructs the container.
        /// </summary>
        public OsIocDataProperties(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        /// <summary>This parameter is used to define in which order the data is send, e.g. whether IocSendGroup(A,B) or IocSendGroup(B,A) shall be used.
        /// </summary>
        [Category("OsIocDataProperties")]
        [Description(@"This parameter is used to define in which order the data is send, e.g. whether IocSendGroup(A,B) or IocSendGroup(B,A) shall be used.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public long? OsIocDataPropertyIndex { get { return _OsIocDataPropertyIndex.GetValue(); } set { _OsIocDataPropertyIndex.SetValue(value); } }

        /// <summary>
        /// Initial Value for the data to be transferred on the IOC communication channel.
        /// </summary>
        [Category("OsIocDataProperties")]
        [Description(@"Initial Value for the data to be transferred on the IOC communication channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public string OsIocInitValue { get { return _OsIocInitValue.GetValue(); } set { _OsIocInitValue.SetValue(value); } }

        /// <summary>
        /// This is the primitive type of the data to be transferred on the IOC communication channel. It defines, whether the data to be transferred is a primitive, a structured or an array type. In case of the latter one, the basic type must be referenced and the array size must be specified.
        /// </summary>
        [Category("OsIocDataProperties")]
        [Description(@"This is the primitive type of the data to be transferred on the IOC communication channel. It defines, whether the data to be transferred is a primitive, a structured or an array type. In case of the latter one, the basic type must be referenced and the array size must be specified.")]
        [DefaultValue("")]
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind")]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public ClientInterfaces.EnumOsIocDataTypeKind? OsIocDataTypeKind { get { return _OsIocDataTypeKind.GetValue(); } set { _OsIocDataTypeKind.SetValue(value); } }

        /// <summary>
        /// The name of the header file providing the declaration of the data type. The entire file name including the extension must be provided, but no path information must be provided. If this value is empty, it can be assumed, that the type is emitted by Rte_Type.h.
        /// </summary>
        [Category("OsIocDataProperties")]
        [Description(@"The name of the header file providing the declaration of the data type. The entire file name including the extension must be provided, but no path information must be provided. If this value is empty, it can be assumed, that the type is emitted by Rte_Type.h.")]
        [DefaultValue("")]
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter")]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public string OsIocDataTypeEmitter { get { return _OsIocDataTypeEmitter.GetValue(); } set { _OsIocDataTypeEmitter.SetValue(value); } }

        /// <summary>
        /// If set, this value will provide the dimensions of the array. This value must be specified in angular brackets and can be provided in multiple dimensions, e.g. [5] for a vector or [5][2] for a two-dimensional matrix.
        /// </summary>
        [Category("OsIocDataProperties")]
        [Description(@"If set, this value will provide the dimensions of the array. This value must be specified in angular brackets and can be provided in multiple dimensions, e.g. [5] for a vector or [5][2] for a two-dimensional matrix.")]
        [DefaultValue("")]
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions")]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public string OsIocDataTypeArrayDimensions { get { return _OsIocDataTypeArrayDimensions.GetValue(); } set { _OsIocDataTypeArrayDimensions.SetValue(value); } }

        /// <summary>
        /// This is the type of the data to be transferred on the IOC communication channel. This attribute is necessary to generate the parameter type of the Ioc functions. Additionally this information should be used to compute the data size for necessary data copy operations within the Ioc module.
        /// </summary>
        [Category("OsIocDataProperties")]
        [Description(@"This is the type of the data to be transferred on the IOC communication channel. This attribute is necessary to generate the parameter type of the Ioc functions. Additionally this information should be used to compute the data size for necessary data copy operations within the Ioc module.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef")]
        [ParameterType(EnumParameterType.REFERENCE_CONTAINER)]
        [PropertyType(EnumPropertyType.DEFINITION_REF)]
        [DestinationType("IMPLEMENTATION-DATA-TYPE")]
        public string OsIocDataTypeRef { get { return _OsIocDataTypeRef.GetValue(); } set { _OsIocDataTypeRef.SetValue(value); } }
        private void _init()
        {
            _OsIocDataPropertyIndex = new Parameter<long?>(this, "OsIocDataPropertyIndex");
            _OsIocInitValue = new Parameter<string>(this, "OsIocInitValue");
            _OsIocDataTypeKind = new Parameter<ClientInterfaces.EnumOsIocDataTypeKind?>(this, "OsIocDataTypeKind");
            _OsIocDataTypeEmitter = new Parameter<string>(this, "OsIocDataTypeEmitter");
            _OsIocDataTypeArrayDimensions = new Parameter<string>(this, "OsIocDataTypeArrayDimensions");
            _OsIocDataTypeRef = new Parameter<string>(this, "OsIocDataTypeRef");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
        private static ContainerPropertyInformation[] propertyInformation = new[]
        {
                new ContainerPropertyInformation("OsIocDataPropertyIndex", EnumPropertyType.ATTRIBUTE, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex"}),
                new ContainerPropertyInformation("OsIocInitValue", EnumPropertyType.ATTRIBUTE, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue"}),
                new ContainerPropertyInformation("OsIocDataTypeKind", EnumPropertyType.ATTRIBUTE, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind"}),
                new ContainerPropertyInformation("OsIocDataTypeEmitter", EnumPropertyType.ATTRIBUTE, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter"}),
                new ContainerPropertyInformation("OsIocDataTypeArrayDimensions", EnumPropertyType.ATTRIBUTE, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions"}),
                new ContainerPropertyInformation("OsIocDataTypeRef", EnumPropertyType.DEFINITION_REF, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef"}),
        };

        #region IModuleContainer implementation
        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }
}
#pragma warning restore 0108
