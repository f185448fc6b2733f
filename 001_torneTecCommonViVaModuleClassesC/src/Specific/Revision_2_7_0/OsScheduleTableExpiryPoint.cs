using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

#pragma warning disable 108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// The point on a Schedule Table at which the OS activates tasks and/or sets events
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsScheduleTableExpiryPoint")]
    [Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
    [UUIDAttribute("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
    [ShortNameAttribute("OsScheduleTableExpiryPoint")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Structural)]
    public class OsScheduleTableExpiryPoint : ContainerBase, IOsScheduleTableExpiryPoint
    {
        #region Property definitions

        private Parameter<long> _OsScheduleTblExpPointOffset;
        private Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting> _OsScheduleTableEventSetting;
        private Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation> _OsScheduleTableTaskActivation;
        private Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint> _OsScheduleTblAdjustableExpPoint;

        #endregion

        public OsScheduleTableExpiryPoint()
        {
            _init();
        }

        public OsScheduleTableExpiryPoint(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #region Property members

        /// <summary>
        /// The offset from zero (in ticks) at which the expiry point is to be processed.
        /// </summary>
        [Category("OsScheduleTableExpiryPoint")]
        [Description("The offset from zero (in ticks) at which the expiry point is to be processed.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Param)]
        public long OsScheduleTblExpPointOffset
        {
            get { return _OsScheduleTblExpPointOffset.GetValue(); }
            set { _OsScheduleTblExpPointOffset.SetValue(value); }
        }

        /// <summary>
        /// Event that is triggered by that schedule table.
        /// </summary>
        [Category("OsScheduleTableEventSetting")]
        [Description("Event that is triggered by that schedule table.")]
        [UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
        [ShortNameAttribute("OsScheduleTableEventSetting")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableEventSetting> OsScheduleTableEventSetting
        {
            get { return _OsScheduleTableEventSetting; }
        }

        /// <summary>
        /// Task that is triggered by that schedule table.
        /// </summary>
        [Category("OsScheduleTableTaskActivation")]
        [Description("Task that is triggered by that schedule table.")]
        [UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
        [ShortNameAttribute("OsScheduleTableTaskActivation")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableTaskActivation> OsScheduleTableTaskActivation
        {
            get { return _OsScheduleTableTaskActivation; }
        }

        /// <summary>
        /// Adjustable expiry point
        /// </summary>
        [Category("OsScheduleTblAdjustableExpPoint")]
        [Description("Adjustable expiry point")]
        [UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
        [ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IOsScheduleTblAdjustableExpPoint> OsScheduleTblAdjustableExpPoint
        {
            get { return _OsScheduleTblAdjustableExpPoint; }
        }

        #endregion

        private void _init()
        {
            _OsScheduleTblExpPointOffset = new Parameter<long>(this, "OsScheduleTblExpPointOffset");
            _OsScheduleTblExpPointOffset.SetValue(0L);
            _OsScheduleTableEventSetting = new Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting>(this, false);
            _OsScheduleTableTaskActivation = new Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation>(this, false);
            _OsScheduleTblAdjustableExpPoint = new Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint>(this, false);
        }


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsScheduleTblExpPointOffset", EnumPropertyType.Param, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset"}),
            new ContainerPropertyInformation("OsScheduleTableEventSetting", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting"}),
            new ContainerPropertyInformation("OsScheduleTableTaskActivation", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation"}),
            new ContainerPropertyInformation("OsScheduleTblAdjustableExpPoint", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint"})
                        };

        #region Explicit interface implementation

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
