using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    
    using UUIDAttribute = torneTec.CmnEcuConfigBaseServices.UUIDAttribute;
    using ShortNameAttribute = torneTec.CmnEcuConfigBaseServices.ShortNameAttribute;
    using LowerMultiplicityAttribute = torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute;
    using UpperMultiplicityAttribute = torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute;
    using DefinitionRefAttribute = torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute;
    using OriginAttribute = torneTec.CmnEcuConfigBaseServices.OriginAttribute;
    using MinValueAttribute = torneTec.CmnEcuConfigBaseServices.MinValueAttribute;
    using MaxValueAttribute = torneTec.CmnEcuConfigBaseServices.MaxValueAttribute;
    using SymbolicNameValueAttribute = torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute;
    using ContainerTypeAttribute = torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute;
    using ParameterTypeAttribute = torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute;
    using PropertyTypeAttribute = torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute;
    using DestinationRefAttribute = torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.
    /// </summary>
    [CategoryAttribute("OsScheduleTableAutostart")]
    [DescriptionAttribute("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
    [UUIDAttribute("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
    [ShortNameAttribute("OsScheduleTableAutostart")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.MultiContainer)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsScheduleTableAutostart : ContainerBase, IOsScheduleTableAutostart
    {
        
        private Parameter<System.Int64> _OsScheduleTableAbsValue;
        
        private Parameter<EnumOsScheduleTableAutostartType> _OsScheduleTableAutostartType;
        
        private Parameter<System.Int64> _OsScheduleTableRelOffset;
        
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsScheduleTableAppModeRef;

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsScheduleTableAbsValue", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue" }),
            new ContainerPropertyInformation("OsScheduleTableAutostartType", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType" }),
            new ContainerPropertyInformation("OsScheduleTableRelOffset", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset" }),
            new ContainerPropertyInformation("OsScheduleTableAppModeRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef" }),
        };
        /// <summary>
        /// initialization for the class OsScheduleTableAutostart
        /// </summary>
        public OsScheduleTableAutostart()
        {
            _init();
        }
        
        /// <summary>
        /// initialization for the class OsScheduleTableAutostart
        /// </summary>
        /// <param name="parent">The parent of this OsScheduleTableAutostart</param>
        /// <param name="name">The name of this OsScheduleTableAutostart</param>
        public OsScheduleTableAutostart(IContainerHome parent, string name):
            base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleTableAutostartType is ABSOLUTE.
        /// </summary>
        [CategoryAttribute("OsScheduleTableAutostart")]
        [DescriptionAttribute("Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleTableAutostartType is ABSOLUTE.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Int64 OsScheduleTableAbsValue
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
        [CategoryAttribute("OsScheduleTableAutostart")]
        [DescriptionAttribute("This specifies the type of the autostart for the schedule table.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumOsScheduleTableAutostartType OsScheduleTableAutostartType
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
        [CategoryAttribute("OsScheduleTableAutostart")]
        [DescriptionAttribute("Relative offset in ticks when the schedule table starts. Only used if the OsScheduleTableAutostartType is RELATIVE.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Int64 OsScheduleTableRelOffset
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
        [CategoryAttribute("OsScheduleTableAutostart")]
        [DescriptionAttribute("Reference in which application modes the schedule table should be started during startup")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsScheduleTableAppModeRef [1...inf]")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsScheduleTableAppModeRef
        {
            get
            {
                return this._OsScheduleTableAppModeRef;
            }
        }
        
        private void _init()
        {
            this._OsScheduleTableAbsValue = new Parameter<System.Int64>(this, "OsScheduleTableAbsValue");
            this._OsScheduleTableAbsValue.SetValue(System.Int64.Parse("0"));
            this._OsScheduleTableAutostartType = new Parameter<EnumOsScheduleTableAutostartType>(this, "OsScheduleTableAutostartType");
            this._OsScheduleTableRelOffset = new Parameter<System.Int64>(this, "OsScheduleTableRelOffset");
            this._OsScheduleTableRelOffset.SetValue(System.Int64.Parse("0"));
            this._OsScheduleTableAppModeRef = new Parameters<string>(this, "OsScheduleTableAppModeRef", false);
        }
        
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
