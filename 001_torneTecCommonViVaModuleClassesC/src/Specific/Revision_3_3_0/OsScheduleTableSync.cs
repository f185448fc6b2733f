namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using global::torneTec.CmnEcuConfigBaseServices;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("OsScheduleTableSync")]
    [System.ComponentModel.DescriptionAttribute("This parameter specifies the synchronization parameters of the schedule table.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableSync")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Concrete)]
    public class OsScheduleTableSync : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTableSync
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>> _OsScheduleTblExplicitPrecision;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsScheduleTblSyncStrategy> _OsScheduleTblSyncStrategy;
        
        public OsScheduleTableSync()
        {
            this._init();
        }
        
        public OsScheduleTableSync(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// This configuration is only valid if the explicit synchronisation is used.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTableSync")]
        [System.ComponentModel.DescriptionAttribute("This configuration is only valid if the explicit synchronisation is used.")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPreci" +
            "sion")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public System.Nullable<long> OsScheduleTblExplicitPrecision
        {
            get
            {
                return this._OsScheduleTblExplicitPrecision.GetValue();
            }
            set
            {
                this._OsScheduleTblExplicitPrecision.SetValue(value);
            }
        }
        
        /// <summary>
        /// AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTableSync")]
        [System.ComponentModel.DescriptionAttribute("AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit.")]
        [System.ComponentModel.DefaultValueAttribute("NONE")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsScheduleTblSyncStrategy OsScheduleTblSyncStrategy
        {
            get
            {
                return this._OsScheduleTblSyncStrategy.GetValue();
            }
            set
            {
                this._OsScheduleTblSyncStrategy.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._OsScheduleTblExplicitPrecision = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "OsScheduleTblExplicitPrecision");
            this._OsScheduleTblSyncStrategy = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsScheduleTblSyncStrategy>(this, "OsScheduleTblSyncStrategy");
            this._OsScheduleTblSyncStrategy.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsScheduleTblSyncStrategy.NONE);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsScheduleTableSync.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsScheduleTblExplicitPrecision", EnumPropertyType.Standard, new List<string>() { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision" }),
                new ContainerPropertyInformation("OsScheduleTblSyncStrategy", EnumPropertyType.Standard, new List<string>() { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy" })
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
