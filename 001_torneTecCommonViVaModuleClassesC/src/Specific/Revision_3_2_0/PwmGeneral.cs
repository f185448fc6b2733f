namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{

    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    
    /// <remarks>
    /// AUTOSAR 3.2.0
    /// </remarks>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [Category("PwmGeneral")]
    [Description("")]
    [UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
    [ShortName("PwmGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]

    public class PwmGeneral :  ContainerBase, IPwmGeneral
    {
        private Parameter<bool> _PwmDevErrorDetect;
        private Parameter<bool> _PwmDutycycleUpdatedEndperiod;
        private Parameter<long> _PwmIndex;
        private Parameter<bool?> _PwmLowPowerStatesSupport;
        private Parameter<bool> _PwmNotificationSupported;
        private Parameter<bool> _PwmPeriodUpdatedEndperiod;
        private Parameter<bool?> _PwmPowerStateAsynchTransitionMode;
        private Containers<Classes.Specific.Revision_3_2_0.PwmPowerStateConfig, IPwmPowerStateConfig> _PwmPowerStateConfig;
        
        /// <summary>
        /// Constructor 
        /// </summary>
        public PwmGeneral()
        {
			_init();
		}
	
		public PwmGeneral(IContainerHome parent, string name)
             : base(parent, name)
        {
			_init();
        }
        
        /// <summary>
        /// get / set value for Switches the development error detection and notification on or off.
        /// </summary>
        [Category("PwmGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Value)]
        [PropertyType(EnumPropertyType.Editable)]
        public bool PwmDevErrorDetect
        {
            get 
			{
                return _PwmDevErrorDetect.GetValue();
            }
            set 
			{
                _PwmDevErrorDetect.SetValue(value);
            }
        }
        /// <summary>
        /// get / set value for Switch for enabling the update of the duty cycle parameter at the end of the current period.
        /// </summary>
        [Category("PwmGeneral")]
        [Description("Switch for enabling the update of the duty cycle parameter at the end of the current period.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Value)]
        [PropertyType(EnumPropertyType.Editable)]
        public bool PwmDutycycleUpdatedEndperiod
        {
            get 
			{
                return _PwmDutycycleUpdatedEndperiod.GetValue();
            }
            set 
			{
                _PwmDutycycleUpdatedEndperiod.SetValue(value);
            }
        }
        /// <summary>
        /// get / set value for Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
        /// </summary>
        [Category("PwmGeneral")]
        [Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmIndex")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Editable)]
        public long PwmIndex
        {
            get 
			{
                return _PwmIndex.GetValue();
            }
            set 
			{
                _PwmIndex.SetValue(value);
            }
        }
        /// <summary>
        /// get / set value for Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.
        /// </summary>
        [Category("PwmGeneral")]
        [Description("Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Value)]
        [PropertyType(EnumPropertyType.Editable)]
        public bool? PwmLowPowerStatesSupport
        {
            get 
			{
                return _PwmLowPowerStatesSupport.GetValue();
            }
            set 
			{
                _PwmLowPowerStatesSupport.SetValue(value);
            }
        }
        /// <summary>
        /// get / set value for Switch to indicate that the notifications are supported
        /// </summary>
        [Category("PwmGeneral")]
        [Description("Switch to indicate that the notifications are supported")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Value)]
        [PropertyType(EnumPropertyType.Editable)]
        public bool PwmNotificationSupported
        {
            get 
			{
                return _PwmNotificationSupported.GetValue();
            }
            set 
			{
                _PwmNotificationSupported.SetValue(value);
            }
        }
        /// <summary>
        /// get / set value for Switch for enabling the update of the period parameter at the end of the current period.
        /// </summary>
        [Category("PwmGeneral")]
        [Description("Switch for enabling the update of the period parameter at the end of the current period.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Value)]
        [PropertyType(EnumPropertyType.Editable)]
        public bool PwmPeriodUpdatedEndperiod
        {
            get 
			{
                return _PwmPeriodUpdatedEndperiod.GetValue();
            }
            set 
			{
                _PwmPeriodUpdatedEndperiod.SetValue(value);
            }
        }
        /// <summary>
        /// get / set value for Enables / disables support of the PWM Driver to the asynchronous power state transition.
        /// </summary>
        [Category("PwmGeneral")]
        [Description("Enables / disables support of the PWM Driver to the asynchronous power state transition.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Value)]
        [PropertyType(EnumPropertyType.Editable)]
        public bool? PwmPowerStateAsynchTransitionMode
        {
            get 
			{
                return _PwmPowerStateAsynchTransitionMode.GetValue();
            }
            set 
			{
                _PwmPowerStateAsynchTransitionMode.SetValue(value);
            }
        }
        /// <summary>
        /// Description: Each instance of this parameter defines a power state and the callback to be called when this power state is reached.
        /// </summary>		
        [Category("PwmPowerStateConfig")]
        [Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
        [UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
        [ShortName("PwmPowerStateConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
        [PropertyType(EnumPropertyType.ContainerReference)]
        [Browsable(false)]
        public IContainers<IPwmPowerStateConfig> PwmPowerStateConfig
        {
            get 
			{
			    return _PwmPowerStateConfig;
			}
        }
        
        /// <summary>
        /// initialize parameters, containers and choice containers
        /// </summary>
        private void _init()
        {
           _PwmDevErrorDetect = new Parameter<bool>(this, "PwmDevErrorDetect");
			_PwmDevErrorDetect.SetValue(false);
		
           _PwmDutycycleUpdatedEndperiod = new Parameter<bool>(this, "PwmDutycycleUpdatedEndperiod");
		
           _PwmIndex = new Parameter<long>(this, "PwmIndex");
		
           _PwmLowPowerStatesSupport = new Parameter<bool?>(this, "PwmLowPowerStatesSupport");
		
           _PwmNotificationSupported = new Parameter<bool>(this, "PwmNotificationSupported");
		
           _PwmPeriodUpdatedEndperiod = new Parameter<bool>(this, "PwmPeriodUpdatedEndperiod");
		
           _PwmPowerStateAsynchTransitionMode = new Parameter<bool?>(this, "PwmPowerStateAsynchTransitionMode");
		
           _PwmPowerStateConfig = new Containers<Classes.Specific.Revision_3_2_0.PwmPowerStateConfig, IPwmPowerStateConfig>(this, false);
		
        }
        
        /// <summary>
        /// Gets all possible values for the property Infos
        /// </summary>
        /// <returns>Info about all possible values</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return propertyInformation;
        }
        
        /// <summary>
        /// All possible values for the property Infos
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("PwmDevErrorDetect",EnumPropertyType.Editable,new string[]{"/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect"})
			,new ContainerPropertyInformation("PwmDutycycleUpdatedEndperiod",EnumPropertyType.Editable,new string[]{"/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod"})
			,new ContainerPropertyInformation("PwmIndex",EnumPropertyType.Editable,new string[]{"/torneTec_Sim/Pwm/PwmGeneral/PwmIndex"})
			,new ContainerPropertyInformation("PwmLowPowerStatesSupport",EnumPropertyType.Editable,new string[]{"/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport"})
			,new ContainerPropertyInformation("PwmNotificationSupported",EnumPropertyType.Editable,new string[]{"/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported"})
			,new ContainerPropertyInformation("PwmPeriodUpdatedEndperiod",EnumPropertyType.Editable,new string[]{"/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod"})
			,new ContainerPropertyInformation("PwmPowerStateAsynchTransitionMode",EnumPropertyType.Editable,new string[]{"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode"})
			,new ContainerPropertyInformation("PwmPowerStateConfig",EnumPropertyType.ContainerReference,new string[]{"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig"})
		};
		
        #region Implementation of IModuleContainer
        /// <summary>
        /// set the name of the container
        /// </summary>
        /// <param name="name">
        /// new name of the container
        /// </param>
        void IModuleContainer.SetName(string name)
        {
			base.SetName(name);
        }
        
        /// <summary>
        /// checks if the container can be renamed to the given name
        /// </summary>
        /// <param name="name">
        /// new name of the container
        /// </param>
        /// <returns>
        /// true: possible
        /// false: not possible
        /// </returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// returns the definition reference of this container
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
			get{return base.DefinitionReference;}
        }
        
		/// <summary>
        /// returns and sets description of the container
        /// </summary>
		string IModuleContainer.Description
		{
			get{return base.Description;}
			set{base.Description = value;}
		}
		#endregion
    }
}
