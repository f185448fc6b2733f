using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [UUID("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
    [ShortName("OsScheduleTableExpiryPoint")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
    [Category("OsScheduleTableExpiryPoint")]
    [Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
    [ContainerTypeAttribute(EnumContainerType.OTHER)]
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsScheduleTableExpiryPoint : ContainerBase, IOsScheduleTableExpiryPoint, IModuleContainer
    {
        #region Constructors

        public OsScheduleTableExpiryPoint() : base()
        {
            _init();
        }

        public OsScheduleTableExpiryPoint(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion Constructors

        #region Parameter Implementation

        // _OsScheduleTblExpPointOffset
        private Parameter<Int64> _OsScheduleTblExpPointOffset;

        [Category("OsScheduleTableExpiryPoint")]
        [Description("The offset from zero (in ticks) at which the expiry point is to be processed.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.MULTIPLICITY_ONE)]
        public Int64 OsScheduleTblExpPointOffset
        {
            get
            {
                return _OsScheduleTblExpPointOffset.GetValue();
            }
            set
            {
                _OsScheduleTblExpPointOffset.SetValue(value);
            }
        }
        #endregion Parameter Implementation

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsScheduleTblExpPointOffset", EnumPropertyType.MULTIPLICITY_ONE, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset" }),
            new ContainerPropertyInformation("OsScheduleTableEventSetting", EnumPropertyType.CONTAINMENT_MULTIPLICITY_MANY, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting" }),
            new ContainerPropertyInformation("OsScheduleTableTaskActivation", EnumPropertyType.CONTAINMENT_MULTIPLICITY_MANY, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation" }),
            new ContainerPropertyInformation("OsScheduleTblAdjustableExpPoint", EnumPropertyType.CONTAINMENT_MULTIPLICITY_MANY, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint" })
        };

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

        #region Container Implementation

        private void _init()
        {
            _OsScheduleTblExpPointOffset = new Parameter<Int64>(this, "OsScheduleTblExpPointOffset");
            _OsScheduleTblExpPointOffset.SetValue(0);
            _OsScheduleTableEventSetting = new Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting>(this, false);
            _OsScheduleTableTaskActivation = new Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation>(this, false);
            _OsScheduleTblAdjustableExpPoint = new Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint>(this, false);
        }

        // _OsScheduleTableEventSetting
        private Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting> _OsScheduleTableEventSetting;

        [Category("OsScheduleTableEventSetting")]
        [Description("Event that is triggered by that schedule table.")]
        [UUID("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
        [ShortName("OsScheduleTableEventSetting")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
        [PropertyType(EnumPropertyType.CONTAINMENT_MULTIPLICITY_MANY)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableEventSetting> OsScheduleTableEventSetting
        {
            get
            {
                return _OsScheduleTableEventSetting;
            }
        }

        // _OsScheduleTableTaskActivation
        private Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation> _OsScheduleTableTaskActivation;

        [Category("OsScheduleTableTaskActivation")]
        [Description("Task that is triggered by that schedule table.")]
        [UUID("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
        [ShortName("OsScheduleTableTaskActivation")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
        [PropertyType(EnumPropertyType.CONTAINMENT_MULTIPLICITY_MANY)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableTaskActivation> OsScheduleTableTaskActivation
        {
            get
            {
                return _OsScheduleTableTaskActivation;
            }
        }

        // _OsScheduleTblAdjustableExpPoint
        private Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint> _OsScheduleTblAdjustableExpPoint;

        [Category("OsScheduleTblAdjustableExpPoint")]
        [Description("Adjustable expiry point")]
        [UUID("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
        [ShortName("OsScheduleTblAdjustableExpPoint")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
        [PropertyType(EnumPropertyType.CONTAINMENT_MULTIPLICITY_MANY)]
        [Browsable(false)]
        public IContainers<IOsScheduleTblAdjustableExpPoint> OsScheduleTblAdjustableExpPoint
        {
            get
            {
                return _OsScheduleTblAdjustableExpPoint;
            }
        }
        #endregion Container Implementation
    }
}
