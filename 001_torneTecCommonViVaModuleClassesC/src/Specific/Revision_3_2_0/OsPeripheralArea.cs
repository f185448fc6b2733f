namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Diagnostics.CodeAnalysis; //for tag SuppressMessage
    using System.CodeDom.Compiler; //for tag GeneratedCode
    using System.Collections.Generic; //for IEnumerable
    using System.ComponentModel; //for PropertyDescriptor and other descriptors

    //needed for ECU Configuration Services
    using torneTec.CmnEcuConfigBaseServices;
    
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsPeripheralArea")]
    [Description("Container to structure the configuration parameters of one peripheral area. The container short name" +
        " can be used to access this area.")]
    [UUID("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
    [ShortName("OsPeripheralArea")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("65534")]
    [DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class OsPeripheralArea: torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsPeripheralArea
    {
        private Parameter<long> _OsPeripheralAreaEndAddress;
        
        private Parameter<long> _OsPeripheralAreaId;
        
        private Parameter<long> _OsPeripheralAreaStartAddress;
        
        private Parameters<string> _OsPeripheralAreaAccessingApplication;
        
        public OsPeripheralArea()
        {
            _init();
        }
        public OsPeripheralArea(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name): 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Last valid address of a peripheral area.
        /// </summary>
        [Category("OsPeripheralArea")]
        [Description(@"Last valid address of a peripheral area.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Member)]
        public long OsPeripheralAreaEndAddress
        {
            get
            {
                return _OsPeripheralAreaEndAddress.GetValue();
            }
            set
            {
                _OsPeripheralAreaEndAddress.SetValue(value);
            }
        }
        
        /// <summary>
        /// Id of peripheral area.
        /// </summary>
        [Category("OsPeripheralArea")]
        [Description(@"Id of peripheral area.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Member)]
        public long OsPeripheralAreaId
        {
            get
            {
                return _OsPeripheralAreaId.GetValue();
            }
            set
            {
                _OsPeripheralAreaId.SetValue(value);
            }
        }
        
        /// <summary>
        /// First valid address of a peripheral area.
        /// </summary>
        [Category("OsPeripheralArea")]
        [Description(@"First valid address of a peripheral area.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Member)]
        public long OsPeripheralAreaStartAddress
        {
            get
            {
                return _OsPeripheralAreaStartAddress.GetValue();
            }
            set
            {
                _OsPeripheralAreaStartAddress.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to application which have access to this object.
        /// </summary>
        [Category("OsPeripheralArea")]
        [Description(@"Reference to application which have access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication")]
        [System.ComponentModel.TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("OsPeripheralAreaAccessingApplication [0...inf]")]
        [ParameterType(EnumParameterType.AttributeLink)]
        [PropertyType((EnumPropertyType.Collection | EnumPropertyType.CollectionReference))]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsPeripheralAreaAccessingApplication
        {
            get
            {
                return _OsPeripheralAreaAccessingApplication;
            }
        }
        
        private void _init()
        {
            _OsPeripheralAreaEndAddress = new Parameter<long>(this, "OsPeripheralAreaEndAddress");
            
            _OsPeripheralAreaId = new Parameter<long>(this, "OsPeripheralAreaId");
            
            _OsPeripheralAreaStartAddress = new Parameter<long>(this, "OsPeripheralAreaStartAddress");
            
            _OsPeripheralAreaAccessingApplication = new Parameters<string>(this, "OsPeripheralAreaAccessingApplication", false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsPeripheralAreaEndAddress", EnumPropertyType.Member, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress"}),
                new ContainerPropertyInformation("OsPeripheralAreaId", EnumPropertyType.Member, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId"}),
                new ContainerPropertyInformation("OsPeripheralAreaStartAddress", EnumPropertyType.Member, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress"}),
                new ContainerPropertyInformation("OsPeripheralAreaAccessingApplication", (EnumPropertyType.Collection | EnumPropertyType.CollectionReference), new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication"})};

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
