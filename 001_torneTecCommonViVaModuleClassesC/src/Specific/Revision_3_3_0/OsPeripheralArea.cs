namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("OsPeripheralArea")]
    [System.ComponentModel.Description("Container to structure the configuration parameters of one peripheral area. The container sho" +
        "rt name can be used to access this area.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsPeripheralArea")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("65534")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Source)]
    public class OsPeripheralArea : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsPeripheralArea,
                                    torneTec.CmnEcuConfigBaseServices.IModuleContainer,
                                    torneTec.CmnEcuConfigBaseServices.IContainerHome,
                                    torneTec.CmnEcuConfigBaseServices.IContainerSource,
                                    torneTec.CmnEcuConfigBaseServices.IModulePart,
                                    torneTec.CmnEcuConfigBaseServices.IApplyCancel,
                                    torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        public OsPeripheralArea()
        {
            _init();
        }
        
        public OsPeripheralArea(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsPeripheralAreaEndAddress;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsPeripheralAreaId;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsPeripheralAreaStartAddress;
        
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsPeripheralAreaAccessingApplication;
        
        /// <summary>
        /// Last valid address of a peripheral area.
        /// </summary>
        [System.ComponentModel.Category("OsPeripheralArea")]
        [System.ComponentModel.Description("Last valid address of a peripheral area.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long OsPeripheralAreaEndAddress
        {
            get
            {
                return this._OsPeripheralAreaEndAddress.GetValue();
            }
            set
            {
                this._OsPeripheralAreaEndAddress.SetValue(value);
            }
        }
        
        /// <summary>
        /// Id of peripheral area.
        /// </summary>
        [System.ComponentModel.Category("OsPeripheralArea")]
        [System.ComponentModel.Description("Id of peripheral area.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long OsPeripheralAreaId
        {
            get
            {
                return this._OsPeripheralAreaId.GetValue();
            }
            set
            {
                this._OsPeripheralAreaId.SetValue(value);
            }
        }
        
        /// <summary>
        /// First valid address of a peripheral area.
        /// </summary>
        [System.ComponentModel.Category("OsPeripheralArea")]
        [System.ComponentModel.Description("First valid address of a peripheral area.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long OsPeripheralAreaStartAddress
        {
            get
            {
                return this._OsPeripheralAreaStartAddress.GetValue();
            }
            set
            {
                this._OsPeripheralAreaStartAddress.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to application which have access to this object.
        /// </summary>
        [System.ComponentModel.Category("OsPeripheralArea")]
        [System.ComponentModel.Description("Reference to application which have access to this object.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("OsPeripheralAreaAccessingApplication [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsPeripheralAreaAccessingApplication
        {
            get
            {
                return this._OsPeripheralAreaAccessingApplication;
            }
        }
        
        private void _init()
        {
            this._OsPeripheralAreaEndAddress = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsPeripheralAreaEndAddress");
            this._OsPeripheralAreaId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsPeripheralAreaId");
            this._OsPeripheralAreaStartAddress = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsPeripheralAreaStartAddress");
            this._OsPeripheralAreaAccessingApplication = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsPeripheralAreaAccessingApplication", false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsPeripheralArea.propertyInformation;
        }
        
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
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaEndAddress", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaStartAddress", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPeripheralAreaAccessingApplication", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication"})};
    }
}
