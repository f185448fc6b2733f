namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuWakeup")]
    [Description("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
    [UUID("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
    [ShortName("IcuWakeup")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    public class IcuWakeup : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IIcuWakeup, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        #region Constructors

        public IcuWakeup()
        {
            this._init();
        }

        public IcuWakeup(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        #endregion

        #region Public properties

        [Category("IcuWakeup")]
        [Description("If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) .")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo")]
        [ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuChannelWakeupInfo
        {
            get { return _IcuChannelWakeupInfo.GetValue(); }
            set { this._IcuChannelWakeupInfo.SetValue(value); }
        }

        #endregion

        #region Private variables for properties

        private Parameter<string> _IcuChannelWakeupInfo;

        #endregion

        #region init method

        private void _init()
        {
            this._IcuChannelWakeupInfo = new Parameter<string>(this, ((string)("IcuChannelWakeupInfo")));
        }

        #endregion

        #region IContainer implementation

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private readonly static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("IcuChannelWakeupInfo", EnumPropertyType.Reference, new string[]
            {
                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo"
            })
        };

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { this.Description = value; }
        }

        #endregion
    }
}
