namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using global::torneTec.CmnEcuConfigBaseServices;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("OsScheduleTableTaskActivation")]
    [System.ComponentModel.DescriptionAttribute("Task that is triggered by that schedule table.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableTaskActivation")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskA" +
        "ctivation")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Concrete)]
    public class OsScheduleTableTaskActivation : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableTaskActivation
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsScheduleTableActivateTaskRef;
        
        public OsScheduleTableTaskActivation()
        {
            this._init();
        }
        
        public OsScheduleTableTaskActivation(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Reference to task that will be activated by action
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTableTaskActivation")]
        [System.ComponentModel.DescriptionAttribute("Reference to task that will be activated by action")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskA" +
            "ctivation/OsScheduleTableActivateTaskRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableActivateTaskRef
        {
            get
            {
                return this._OsScheduleTableActivateTaskRef.GetValue();
            }
            set
            {
                this._OsScheduleTableActivateTaskRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._OsScheduleTableActivateTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsScheduleTableActivateTaskRef");
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsScheduleTableTaskActivation.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsScheduleTableActivateTaskRef", EnumPropertyType.Mandatory, new List<string>() { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef" })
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
