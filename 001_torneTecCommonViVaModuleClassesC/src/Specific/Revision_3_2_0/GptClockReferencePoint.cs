namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <summary>
    /// This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("GptClockReferencePoint")]
    [DescriptionAttribute("This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).")]
    [UUIDAttribute("DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
    [ShortNameAttribute("GptClockReferencePoint")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ModuleConfiguration)]
    public class GptClockReferencePoint : ContainerBase, IGptClockReferencePoint
    {
        private Parameter<string> _GptClockReference;

        public GptClockReferencePoint()
        {
            _init();
        }

        public GptClockReferencePoint(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// <para>Reference to a container of the type McuClockReferencePoint, to select an input clock.</para>
        /// </summary>
        [CategoryAttribute("GptClockReferencePoint")]
        [DescriptionAttribute("Reference to a container of the type McuClockReferencePoint, to select an input clock.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Multiple)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string GptClockReference
        {
            get
            {
                return _GptClockReference.GetValue();
            }
            set
            {
                _GptClockReference.SetValue(value);
            }
        }

        private void _init()
        {
            this._GptClockReference = new Parameter<string>(this, "GptClockReference");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return GptClockReferencePoint.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("GptClockReference", EnumPropertyType.Multiple, new string[] {
                            "/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference"})};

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
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
