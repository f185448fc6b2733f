namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;



    ////////////////////////////////////////////////////////////////////////////////////////////////////
	/// <remarks>
	///     This container contains the configuration parameters and sub containers of
	///     the AUTOSAR Pwm module.
	/// </remarks>
    ////////////////////////////////////////////////////////////////////////////////////////////////////

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID(@"DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
	[ShortName(@"PwmChannelConfigSet")]
	[LowerMultiplicity(@"1")]
	[UpperMultiplicity(@"1")]
	[DefinitionRef(@"/torneTec_Sim/Pwm/PwmChannelConfigSet")]
	[Category(@"PwmChannelConfigSet")]
	[Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.AR)]
    public class PwmChannelConfigSet : ContainerBase, IPwmChannelConfigSet {
        private Containers<PwmChannel, IPwmChannel> _PwmChannel;

        public PwmChannelConfigSet() : 
                base() {
            this._init();
        }

        public PwmChannelConfigSet(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }

        #region IModuleContainer explicit interface

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description
        {
             get { return base.Description; }
             set { base.Description = value; }
        }

        #endregion

        [Category(@"PwmChannel")]
        [Description(@"Configuration of an individual PWM channel.")]
        [UUID(@"DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
        [ShortName(@"PwmChannel")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
        [PropertyType(EnumPropertyType.Property)]
        [Browsable(false)]
        public IContainers<IPwmChannel> PwmChannel { get { return this._PwmChannel; } }

        private void _init() {
            this._PwmChannel = new Containers<PwmChannel, IPwmChannel>(this, false);
        }

        /////////////////////////////////////////////////////////////////
        // Methods
        /////////////////////////////////////////////////////////////////

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
                "PwmChannel",
                EnumPropertyType.Property,
                new string[] {
                    "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel"
                }
            ),
        };

        /// <summary>
	    /// Indicates what EcuC Parameters are available within this module.
	    /// </summary>
	    /// <returns>
	    /// Sequence of ContainerPropertyInformation where each instance define then name and type of a Container or property
        /// that are available at this level.
	    /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()  {
            return propertyInformation;
        }
    }
}
