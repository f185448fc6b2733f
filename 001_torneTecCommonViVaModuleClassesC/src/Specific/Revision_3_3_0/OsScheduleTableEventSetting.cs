namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using global::torneTec.CmnEcuConfigBaseServices;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("OsScheduleTableEventSetting")]
    [System.ComponentModel.DescriptionAttribute("Event that is triggered by that schedule table.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableEventSetting")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEv" +
        "entSetting")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Concrete)]
    public class OsScheduleTableEventSetting : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableEventSetting
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsScheduleTableSetEventRef;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsScheduleTableSetEventTaskRef;
        
        public OsScheduleTableEventSetting()
        {
            this._init();
        }
        
        public OsScheduleTableEventSetting(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Reference to event that will be set by action
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTableEventSetting")]
        [System.ComponentModel.DescriptionAttribute("Reference to event that will be set by action")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEv" +
            "entSetting/OsScheduleTableSetEventRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableSetEventRef
        {
            get
            {
                return this._OsScheduleTableSetEventRef.GetValue();
            }
            set
            {
                this._OsScheduleTableSetEventRef.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OsScheduleTableEventSetting")]
        [System.ComponentModel.DescriptionAttribute("")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEv" +
            "entSetting/OsScheduleTableSetEventTaskRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableSetEventTaskRef
        {
            get
            {
                return this._OsScheduleTableSetEventTaskRef.GetValue();
            }
            set
            {
                this._OsScheduleTableSetEventTaskRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._OsScheduleTableSetEventRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsScheduleTableSetEventRef");
            this._OsScheduleTableSetEventTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsScheduleTableSetEventTaskRef");
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsScheduleTableEventSetting.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsScheduleTableSetEventRef", EnumPropertyType.Mandatory, new List<string>() { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef" }),
                new ContainerPropertyInformation("OsScheduleTableSetEventTaskRef", EnumPropertyType.Mandatory, new List<string>() { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef" })
            };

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
    }
}
