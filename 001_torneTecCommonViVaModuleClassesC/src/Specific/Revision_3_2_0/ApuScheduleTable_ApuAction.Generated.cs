namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <summary>
    /// This container defines which type of notification is used when an event is triggered.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("ApuAction")]
    [System.ComponentModel.DescriptionAttribute("This container defines which type of notification is used when an event is triggered.")]
    [UUID("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
    [ShortName("ApuAction")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ChoiceContainer)]
    [ChoiceEnumerationName("ChoiceApuAction")]
    public class ApuAction : ContainerBase, IApuAction
    {
        #region Parameters
        #endregion // Parameters

        #region SubContainers

        #region ChoiceEnumerationContainer - enclosing container of ChoiceContainers

        private EnumApuAction _EnumApuAction;
        /// <summary>
        /// Choice enumeration property of the ChoiceApuAction
        /// </summary>
        [PropertyType(EnumPropertyType.ChoiceEnumeration)]
        public EnumApuAction ChoiceApuAction
        {
            get
            {
                return this._EnumApuAction;
            }

            set
            {
                this._EnumApuAction = value;
            }
        }

        /// <summary>
        /// Nullable choice enumeration property of the ChoiceApuAction
        /// </summary>
        [Browsable(false)]
        public EnumApuAction? NullableChoiceApuAction
        {
            get
            {
                return this.GetChoices<EnumApuAction>();
            }

			set
			{
			    if (value.HasValue)
				{
				    _EnumApuAction = value.Value;
					this.CreateChoicesContainer(value.Value.ToString());
				}
				else
				{
					this.DeleteChoicesContainer();
				}
			}
        }
        #endregion // ChoiceEnumerationContainer - enclosing container of ChoiceContainers
		
        #region ApuIcuChannel
        private Containers<ApuIcuChannel, IApuIcuChannel> _ApuIcuChannel;
        /// <summary>
        /// This container specifies the Icu Channel which handle the Apu Actions.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("ApuIcuChannel")]
        [System.ComponentModel.DescriptionAttribute("This container specifies the Icu Channel which handle the Apu Actions.")]
        [UUID("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
        [ShortName("ApuIcuChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
        [PropertyType(EnumPropertyType.SubContainer)]
        [Browsable(false)]
        public IContainers<IApuIcuChannel> ApuIcuChannel
        {
            get
            {
                return _ApuIcuChannel;
            }
        }
        #endregion //ApuIcuChannel 
        #region ApuCallback
        private Containers<ApuCallback, IApuCallback> _ApuCallback;
        /// <summary>
        /// This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) 
        /// </summary>
        [System.ComponentModel.CategoryAttribute("ApuCallback")]
        [System.ComponentModel.DescriptionAttribute("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
        [UUID("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
        [ShortName("ApuCallback")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
        [PropertyType(EnumPropertyType.SubContainer)]
        [Browsable(false)]
        public IContainers<IApuCallback> ApuCallback
        {
            get
            {
                return _ApuCallback;
            }
        }
        #endregion //ApuCallback 
        #endregion //  SubContainers
        #region Constructor
        public ApuAction()
        {
            _init();
        }
        public ApuAction(IContainerHome parent, string name)
            :
            base(parent, name)
        {
            _init();
        }
        private void _init()
		{
            _ApuIcuChannel = new Containers<ApuIcuChannel, IApuIcuChannel>(this, false);
            _ApuCallback = new Containers<ApuCallback, IApuCallback>(this, false);
        }
        #endregion //  Constructor

        /// <inheritdoc/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return ApuAction.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("ApuIcuChannel", EnumPropertyType.SubContainer, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel"}),
            new ContainerPropertyInformation("ApuCallback", EnumPropertyType.SubContainer, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback"}),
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
