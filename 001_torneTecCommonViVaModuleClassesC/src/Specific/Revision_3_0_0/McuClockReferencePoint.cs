using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ShortName("McuClockReferencePoint")]
    [Description("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
    [Category("McuClockReferencePoint")]
    [UUID("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Value)]
    public class McuClockReferencePoint : ContainerBase, Interfaces.Specific.Revision_3_0_0.IMcuClockReferencePoint
    {
        #region Attributes

        private Parameter<double> _McuClockReferencePointFrequency;

        #endregion Attributes

        #region Constructors

        public McuClockReferencePoint()
        {
            _init();
        }

        public McuClockReferencePoint(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion Constructors

        #region Properties

        #region McuClockReferencePointFrequency

        [Description("This is the frequency for the specific instance of the McuClockReferencePoint container. It shall be given in Hz.")]
        [Category("McuClockReferencePoint")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [MinValue("0")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency")]
        [DefaultValue("")]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        public double McuClockReferencePointFrequency
        {
            get { return (_McuClockReferencePointFrequency.GetValue()); }
            set { _McuClockReferencePointFrequency.SetValue(value); }
        }

        #endregion McuClockReferencePointFrequency

        #endregion Properties

        #region Methods

        private void _init()
        {
            _McuClockReferencePointFrequency = new Parameter<double>(this, "McuClockReferencePointFrequency");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return (propertyInformation);
        }

        #endregion Methods

        #region Attributes

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuClockReferencePointFrequency",EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency" }),
        };

        #endregion Attributes

        #region IModuleContainer Members

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return (base.CheckSetName(name));
        }

        string IModuleContainer.DefinitionReference
        {
            get { return (base.DefinitionReference); }
        }

        string IModuleContainer.Description
        {
            get { return (base.Description); }
            set { base.Description = value; }
        }

        #endregion IModuleContainer Members
    }
}
