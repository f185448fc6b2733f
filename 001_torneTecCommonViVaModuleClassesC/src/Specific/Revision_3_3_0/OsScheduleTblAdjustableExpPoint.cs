namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using global::torneTec.CmnEcuConfigBaseServices;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("OsScheduleTblAdjustableExpPoint")]
    [System.ComponentModel.DescriptionAttribute("Adjustable expiry point")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustab" +
        "leExpPoint")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Concrete)]
    public class OsScheduleTblAdjustableExpPoint : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsScheduleTblAdjustableExpPoint
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsScheduleTableMaxAdvance;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsScheduleTableMaxRetard;
        
        public OsScheduleTblAdjustableExpPoint()
        {
            this._init();
        }
        
        public OsScheduleTblAdjustableExpPoint(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// The maximum positive adjustment that can be made to the expiry point offset (in ticks).
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTblAdjustableExpPoint")]
        [System.ComponentModel.DescriptionAttribute("The maximum positive adjustment that can be made to the expiry point offset (in ticks).")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustab" +
            "leExpPoint/OsScheduleTableMaxAdvance")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public long OsScheduleTableMaxAdvance
        {
            get
            {
                return this._OsScheduleTableMaxAdvance.GetValue();
            }
            set
            {
                this._OsScheduleTableMaxAdvance.SetValue(value);
            }
        }
        
        /// <summary>
        /// The maximum negative adjustment that can be made to the expiry point offset (in ticks).
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTblAdjustableExpPoint")]
        [System.ComponentModel.DescriptionAttribute("The maximum negative adjustment that can be made to the expiry point offset (in ticks).")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustab" +
            "leExpPoint/OsScheduleTableMaxRetard")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public long OsScheduleTableMaxRetard
        {
            get
            {
                return this._OsScheduleTableMaxRetard.GetValue();
            }
            set
            {
                this._OsScheduleTableMaxRetard.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._OsScheduleTableMaxAdvance = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsScheduleTableMaxAdvance");
            this._OsScheduleTableMaxAdvance.SetValue((System.Int64)0);
            this._OsScheduleTableMaxRetard = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsScheduleTableMaxRetard");
            this._OsScheduleTableMaxRetard.SetValue((System.Int64)0);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsScheduleTblAdjustableExpPoint.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsScheduleTableMaxAdvance", EnumPropertyType.Standard, new List<string>() { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance" }),
            new ContainerPropertyInformation("OsScheduleTableMaxRetard", EnumPropertyType.Standard, new List<string>() { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard" })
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
