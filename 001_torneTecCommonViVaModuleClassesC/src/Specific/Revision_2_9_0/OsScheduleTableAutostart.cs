namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("OsScheduleTableAutostart")]
    [System.ComponentModel.DescriptionAttribute("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableAutostart")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.COMMON)]
    public class OsScheduleTableAutostart : 
        torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableAutostart
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public OsScheduleTableAutostart()
        {
            _init();
        }
        
        /// <summary>
        /// Constructor to init a new instance with the specified entries.
        /// </summary>
        /// <param name="parent">The parent container. Must not be null.</param>
        /// <param name="name">The name of the new instance. Shall be the result of GetChildName(container.DefaultName) of the parent container. Must not be null or empty.</param>
        public OsScheduleTableAutostart(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        #region === Properties ===
        
        /// <summary>
        /// Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleTableAutostartType is ABSOLUTE.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTableAutostart")]
        [System.ComponentModel.DescriptionAttribute("Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleT" +
            "ableAutostartType is ABSOLUTE.")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.PARAMETER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ARXML)]
        public long OsScheduleTableAbsValue
        {
            get
            {
                return this._OsScheduleTableAbsValue.GetValue();
            }
            set
            {
                this._OsScheduleTableAbsValue.SetValue(value);
            }
        }
        
        /// <summary>
        /// This specifies the type of the autostart for the schedule table.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTableAutostart")]
        [System.ComponentModel.DescriptionAttribute("This specifies the type of the autostart for the schedule table.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartT" +
            "ype")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EREFERENCE)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ARXML)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumOsScheduleTableAutostartType OsScheduleTableAutostartType
        {
            get
            {
                return this._OsScheduleTableAutostartType.GetValue();
            }
            set
            {
                this._OsScheduleTableAutostartType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Relative offset in ticks when the schedule table starts. Only used if the OsScheduleTableAutostartType is RELATIVE.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTableAutostart")]
        [System.ComponentModel.DescriptionAttribute("Relative offset in ticks when the schedule table starts. Only used if the OsScheduleTableAu" +
            "tostartType is RELATIVE.")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset" +
            "")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.PARAMETER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ARXML)]
        public long OsScheduleTableRelOffset
        {
            get
            {
                return this._OsScheduleTableRelOffset.GetValue();
            }
            set
            {
                this._OsScheduleTableRelOffset.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference in which application modes the schedule table should be started during startup
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTableAutostart")]
        [System.ComponentModel.DescriptionAttribute("Reference in which application modes the schedule table should be started during startup" +
            "")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRe" +
            "f")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayNameAttribute("OsScheduleTableAppModeRef [1...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EREFERENCES)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ARXML_LINK)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsScheduleTableAppModeRef
        {
            get
            {
                return this._OsScheduleTableAppModeRef;
            }
        }
        #endregion
        #region === Methods ===
        private void _init()
        {
            this._OsScheduleTableAbsValue = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsScheduleTableAbsValue");
            this._OsScheduleTableAbsValue.SetValue(0);
            this._OsScheduleTableAutostartType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumOsScheduleTableAutostartType>(this, "OsScheduleTableAutostartType");
            this._OsScheduleTableRelOffset = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsScheduleTableRelOffset");
            this._OsScheduleTableRelOffset.SetValue(0);
            this._OsScheduleTableAppModeRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsScheduleTableAppModeRef", false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsScheduleTableAutostart.propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] { 
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableAbsValue", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ARXML, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableAutostartType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ARXML, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableRelOffset", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ARXML, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableAppModeRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ARXML_LINK, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef"})};
        #endregion
        #region === Explicit interface implementation methods  ===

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
        #endregion

        #region === Explicit interface parameters ===
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsScheduleTableAbsValue;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumOsScheduleTableAutostartType> _OsScheduleTableAutostartType;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsScheduleTableRelOffset;
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsScheduleTableAppModeRef;
        #endregion
    }
}
