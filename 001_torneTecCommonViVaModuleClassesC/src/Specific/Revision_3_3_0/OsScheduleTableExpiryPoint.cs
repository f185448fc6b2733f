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
    /// The point on a Schedule Table at which the OS activates tasks and/or sets events
    /// </summary>
    [CategoryAttribute("OsScheduleTableExpiryPoint")]
    [DescriptionAttribute("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
    [UUIDAttribute("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
    [ShortNameAttribute("OsScheduleTableExpiryPoint")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.MultiContainer)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsScheduleTableExpiryPoint : ContainerBase, IOsScheduleTableExpiryPoint
    {
        
        private Parameter<System.Int64> _OsScheduleTblExpPointOffset;
        
        private Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting> _OsScheduleTableEventSetting;
        
        private Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation> _OsScheduleTableTaskActivation;
        
        private Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint> _OsScheduleTblAdjustableExpPoint;

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsScheduleTblExpPointOffset", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset" }),
            new ContainerPropertyInformation("OsScheduleTableEventSetting", EnumPropertyType.Containers, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting" }),
            new ContainerPropertyInformation("OsScheduleTableTaskActivation", EnumPropertyType.Containers, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation" }),
            new ContainerPropertyInformation("OsScheduleTblAdjustableExpPoint", EnumPropertyType.Containers, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint" }),
        };
        /// <summary>
        /// initialization for the class OsScheduleTableExpiryPoint
        /// </summary>
        public OsScheduleTableExpiryPoint()
        {
            _init();
        }
        
        /// <summary>
        /// initialization for the class OsScheduleTableExpiryPoint
        /// </summary>
        /// <param name="parent">The parent of this OsScheduleTableExpiryPoint</param>
        /// <param name="name">The name of this OsScheduleTableExpiryPoint</param>
        public OsScheduleTableExpiryPoint(IContainerHome parent, string name):
            base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// The offset from zero (in ticks) at which the expiry point is to be processed.
        /// </summary>
        [CategoryAttribute("OsScheduleTableExpiryPoint")]
        [DescriptionAttribute("The offset from zero (in ticks) at which the expiry point is to be processed.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Int64 OsScheduleTblExpPointOffset
        {
            get
            {
                return this._OsScheduleTblExpPointOffset.GetValue();
            }
            set
            {
                this._OsScheduleTblExpPointOffset.SetValue(value);
            }
        }
        
        /// <summary>
        /// Event that is triggered by that schedule table.
        /// </summary>
        [CategoryAttribute("OsScheduleTableEventSetting")]
        [DescriptionAttribute("Event that is triggered by that schedule table.")]
        [UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
        [ShortNameAttribute("OsScheduleTableEventSetting")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
        [PropertyTypeAttribute(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableEventSetting> OsScheduleTableEventSetting
        {
            get
            {
                return this._OsScheduleTableEventSetting;
            }
        }
        
        /// <summary>
        /// Task that is triggered by that schedule table.
        /// </summary>
        [CategoryAttribute("OsScheduleTableTaskActivation")]
        [DescriptionAttribute("Task that is triggered by that schedule table.")]
        [UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
        [ShortNameAttribute("OsScheduleTableTaskActivation")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
        [PropertyTypeAttribute(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableTaskActivation> OsScheduleTableTaskActivation
        {
            get
            {
                return this._OsScheduleTableTaskActivation;
            }
        }
        
        /// <summary>
        /// Adjustable expiry point
        /// </summary>
        [CategoryAttribute("OsScheduleTblAdjustableExpPoint")]
        [DescriptionAttribute("Adjustable expiry point")]
        [UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
        [ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
        [PropertyTypeAttribute(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<IOsScheduleTblAdjustableExpPoint> OsScheduleTblAdjustableExpPoint
        {
            get
            {
                return this._OsScheduleTblAdjustableExpPoint;
            }
        }
        
        private void _init()
        {
            this._OsScheduleTblExpPointOffset = new Parameter<System.Int64>(this, "OsScheduleTblExpPointOffset");
            this._OsScheduleTblExpPointOffset.SetValue(System.Int64.Parse("0"));
            this._OsScheduleTableEventSetting = new Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting>(this, false);
            this._OsScheduleTableTaskActivation = new Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation>(this, false);
            this._OsScheduleTblAdjustableExpPoint = new Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint>(this, false);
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
