#region Using Directives

using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

#endregion
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("McuClockReferencePoint")]
    [Description("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
    [UUID("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
    [ShortName("McuClockReferencePoint")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.None)]
    public class McuClockReferencePoint: ContainerBase, Interfaces.Specific.Revision_2_9_0.IMcuClockReferencePoint
    {
        private Parameter<double> _McuClockReferencePointFrequency;

        #region Constructors

        public McuClockReferencePoint() : base()
        {
            _init();
        }

        public McuClockReferencePoint(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Properties

        [Category("McuClockReferencePoint")]
        [Description("This is the frequency for the specific instance of the McuClockReferencePoint container. It shall be given in Hz.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Property)]
        public double McuClockReferencePointFrequency
        {
            get
            {
                return _McuClockReferencePointFrequency.GetValue();
            }
            set
            {
                _McuClockReferencePointFrequency.SetValue(value);
            }
        }

        #endregion
        private void _init()
        {
            _McuClockReferencePointFrequency = new Parameter<double>(this, "McuClockReferencePointFrequency");
        }
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuClockReferencePointFrequency", EnumPropertyType.Property, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency"}),
        };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        # region explicit interface implementations
        void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string CmnEcuConfigBaseServices.IModuleContainer.Description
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
        #endregion
    }
}
