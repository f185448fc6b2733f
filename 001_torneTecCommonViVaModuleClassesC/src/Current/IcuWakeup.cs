using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using System.Collections.Generic;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// This container contains the configuration (parameters) needed to configure a wakeup capable channel
    /// </summary>
    [Category("IcuWakeup")]
    [Description("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
    [UUID("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
    [ShortName("IcuWakeup")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class IcuWakeup : ContainerBase, IIcuWakeup
    {
        /// <summary>
        /// If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) .
        /// </summary>
        [Category("IcuWakeup")]
        [Description("If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) .")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.VPort)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuChannelWakeupInfo {
            get {
                return this._IcuChannelWakeupInfo.GetValue();
            }
            set {
                this._IcuChannelWakeupInfo.SetValue(value);
            }
        }
        Parameter<string> _IcuChannelWakeupInfo;
        public IcuWakeup()
        {
            this._init();
        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public IcuWakeup(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        private void _init()
        {
            this._IcuChannelWakeupInfo = new Parameter<string>(this, "IcuChannelWakeupInfo");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("IcuChannelWakeupInfo", EnumPropertyType.VPort, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo"})};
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
