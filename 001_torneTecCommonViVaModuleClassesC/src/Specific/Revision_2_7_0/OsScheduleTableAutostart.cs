#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using global::System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    
    /// <summary>
    /// OsScheduleTableAutostartのクラスです。
    /// </summary>
    [Category("OsScheduleTableAutostart")]
    [Description("This parameter specifies if and how the schedule table is started on startup " +
        "of the Operating System. The options to start a schedule table correspond to th" +
        "e API calls to start schedule tables during runtime.")]
    [ContainerType(EnumContainerType.Module)]
    [UUID("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
    [ShortName("OsScheduleTableAutostart")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
    [Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsScheduleTableAutostart : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IOsScheduleTableAutostart
    {
        private Parameter<long> _OsScheduleTableAbsValue;
        private Parameter<EnumOsScheduleTableAutostartType> _OsScheduleTableAutostartType;
        private Parameter<long> _OsScheduleTableRelOffset;
        private Parameters<string> _OsScheduleTableAppModeRef;
        
        /// <summary>
        /// OsScheduleTableAutostartのコンストラクタです。
        /// </summary>
        public OsScheduleTableAutostart()
        {
            this._init();
        }
        
        /// <summary>
        /// OsScheduleTableAutostartのコンストラクタです。
        /// </summary>
        /// <param name="parent">親</param>
        /// <param name="name">コンテナ名</param>
        public OsScheduleTableAutostart(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleTableAutostartType is ABSOLUTE.
        /// </summary>
        [Category("OsScheduleTableAutostart")]
        [DefaultValue("0")]
        [Description("Absolute autostart tick value when the schedule table starts. Only used if " +
            "the OsScheduleTableAutostartType is ABSOLUTE.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsV" +
            "alue")]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Simple)]
        [MaxValue("9223372036854775807")]
        [MinValue("-9223372036854775808")]
        [SymbolicNameValue(false)]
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
        [Category("OsScheduleTableAutostart")]
        [DefaultValue("")]
        [Description("This specifies the type of the autostart for the schedule table.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAuto" +
            "startType")]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Simple)]
        [SymbolicNameValue(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumOsScheduleTableAutostartType OsScheduleTableAutostartType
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
        [Category("OsScheduleTableAutostart")]
        [DefaultValue("0")]
        [Description("Relative offset in ticks when the schedule table starts. Only used if the " +
            "OsScheduleTableAutostartType is RELATIVE.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelO" +
            "ffset")]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Simple)]
        [MaxValue("9223372036854775807")]
        [MinValue("-9223372036854775808")]
        [SymbolicNameValue(false)]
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
        [Category("OsScheduleTableAutostart")]
        [DefaultValue("")]
        [Description("Reference in which application modes the schedule table should be started d" +
            "uring startup")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppM" +
            "odeRef")]
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.ReferenceToContainer)]
        [DisplayName("OsScheduleTableAppModeRef [1...inf]")]
        public IParameters<string> OsScheduleTableAppModeRef
        {
            get
            {
                return this._OsScheduleTableAppModeRef;
            }
        }

        private void _init()
        {
            this._OsScheduleTableAbsValue = new Parameter<long>(this, "OsScheduleTableAbsValue");
            this._OsScheduleTableAbsValue.SetValue(0);
            this._OsScheduleTableAutostartType = new Parameter<EnumOsScheduleTableAutostartType>(this, "OsScheduleTableAutostartType");
            this._OsScheduleTableRelOffset = new Parameter<long>(this, "OsScheduleTableRelOffset");
            this._OsScheduleTableRelOffset.SetValue(0);
            this._OsScheduleTableAppModeRef = new Parameters<string>(this, "OsScheduleTableAppModeRef", false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
                new ContainerPropertyInformation("OsScheduleTableAbsValue", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue"}), 
                new ContainerPropertyInformation("OsScheduleTableAutostartType", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType"}), 
                new ContainerPropertyInformation("OsScheduleTableRelOffset", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset"}), 
                new ContainerPropertyInformation("OsScheduleTableAppModeRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef"})};
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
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
