namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using con=torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;



    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("PwmChannelConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
    [UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
    [ShortNameAttribute("PwmChannelConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class PwmChannelConfigSet : ContainerBase, con.IPwmChannelConfigSet
    {
        /// <summary>
        /// Initializes a new instance of the PwmChannelConfigSet class.
        /// </summary>
        public PwmChannelConfigSet()
        {_init();}
        /// <summary>
        /// Initializes a new instance of the PwmChannelConfigSet class.
        /// </summary>
        public PwmChannelConfigSet(IContainerHome parent, String name)
            : base(parent, name)
        {_init();}
        #region Properties

        /// <summary>
        /// Configuration of an individual PWM channel.
        /// </summary>
        [Category("PwmChannel")]
        [Description("Configuration of an individual PWM channel.")]
        [UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
        [ShortNameAttribute("PwmChannel")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<con.IPwmChannel> PwmChannel
        {
            get{return _PwmChannel;}
        }
        Containers<PwmChannel, con.IPwmChannel> _PwmChannel;
        #endregion

        #region Constructors
        private void _init()
        {
            _PwmChannel = new Containers<PwmChannel, con.IPwmChannel>(this, false);
        }
        #endregion
        #region IContainerSource information
        #region Methods

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
        new ContainerPropertyInformation("PwmChannel", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel"}),
        };
        #endregion
        #endregion


        #region Interface implementation
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get {return base.DefinitionReference;} }
        string IModuleContainer.Description { get {return base.Description;} set {base.Description = value;} }
        #endregion
    }
}
