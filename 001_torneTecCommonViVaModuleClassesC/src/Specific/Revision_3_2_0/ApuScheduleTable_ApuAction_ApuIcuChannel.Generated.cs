namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <summary>
    /// This container specifies the Icu Channel which handle the Apu Actions.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("ApuIcuChannel")]
    [System.ComponentModel.DescriptionAttribute("This container specifies the Icu Channel which handle the Apu Actions.")]
    [UUID("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
    [ShortName("ApuIcuChannel")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SingleContainer)]
    public class ApuIcuChannel : ContainerBase, IApuIcuChannel
    {
        #region Parameters

        #region ApuIcuChannelRef
        private Parameter<string> _ApuIcuChannelRef;
        /// <summary>
        /// Reference to the Channel that will be informed by that Apu action.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("ApuIcuChannel")]
        [System.ComponentModel.DescriptionAttribute("Reference to the Channel that will be informed by that Apu action.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuIcuChannelRef
        {
            get
            {
                return _ApuIcuChannelRef.GetValue();
            }
			set
			{
			    _ApuIcuChannelRef.SetValue(value);
			}
        }
        #endregion // ApuIcuChannelRef 

        #endregion //  Parameters
        #region SubContainers
        #endregion //  SubContainers
        #region Constructor
        public ApuIcuChannel()
        {
            _init();
        }
        public ApuIcuChannel(IContainerHome parent, string name)
            :
            base(parent, name)
        {
            _init();
        }
        private void _init()
		{
            _ApuIcuChannelRef = new Parameter<string>(this, "ApuIcuChannelRef");
        }
        #endregion //  Constructor

        /// <inheritdoc/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return ApuIcuChannel.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("ApuIcuChannelRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef"}),
        };

        #region IModuleContainer Explicit Interface Implementations
        /// <summary>
        /// This explicit interface implementation is necessary for the method base.SetName to be visible in IModuleContainer. Otherwise it would be auto-generated if base.SetName would be called from IModuleContainer.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// This explicit interface implementation is necessary for the method CheckSetName to be visible in IModuleContainer. Otherwise it would be auto-generated if CheckSetName would be called from IModuleContainer. 
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// This explicit interface implementation is necessary for the method DefinitionReference to be visible in IModuleContainer. Otherwise it would be auto-generated if DefinitionReference would be called from IModuleContainer.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// This explicit interface implementation is necessary for the method Description to be visible in IModuleContainer. Otherwise it would be auto-generated if Description would be called from IModuleContainer.
        /// </summary>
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
        #endregion
    }
}
