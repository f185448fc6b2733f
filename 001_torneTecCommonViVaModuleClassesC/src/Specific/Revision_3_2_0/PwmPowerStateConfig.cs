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
    [Category("PwmPowerStateConfig")]
    [Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
    [UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
    [ShortName("PwmPowerStateConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]

    public class PwmPowerStateConfig :  ContainerBase, IPwmPowerStateConfig
    {
        private Parameter<long> _PwmPowerState;
        private Parameter<string> _PwmPowerStateReadyCbkRef;
        
        /// <summary>
        /// Constructor 
        /// </summary>
        public PwmPowerStateConfig()
        {
			_init();
		}
	
		public PwmPowerStateConfig(IContainerHome parent, string name)
             : base(parent, name)
        {
			_init();
        }
        
        /// <summary>
        /// get / set value for Each instance of this parameter describes a different power state supported by the PWM HW. It should be defined by the HW supplier and used by the PWMDriver to reference specific HW configurations which set the PWM HW module in the referenced power state.
        /// </summary>
        [Category("PwmPowerStateConfig")]
        [Description("Each instance of this parameter describes a different power state supported by the PWM HW. It should be defined by the HW supplier and used by the PWMDriver to reference specific HW configurations which set the PWM HW module in the referenced power state.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Editable)]
        public long PwmPowerState
        {
            get 
			{
                return _PwmPowerState.GetValue();
            }
            set 
			{
                _PwmPowerState.SetValue(value);
            }
        }
        /// <summary>
        /// get / set value for Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.
        /// </summary>
        [Category("PwmPowerStateConfig")]
        [Description("Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ReferenceDef)]
        [PropertyType(EnumPropertyType.Editable)]
        public string PwmPowerStateReadyCbkRef
        {
            get 
			{
                return _PwmPowerStateReadyCbkRef.GetValue();
            }
            set 
			{
                _PwmPowerStateReadyCbkRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// initialize parameters, containers and choice containers
        /// </summary>
        private void _init()
        {
           _PwmPowerState = new Parameter<long>(this, "PwmPowerState");
		
           _PwmPowerStateReadyCbkRef = new Parameter<string>(this, "PwmPowerStateReadyCbkRef");
		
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
			new ContainerPropertyInformation("PwmPowerState",EnumPropertyType.Editable,new string[]{"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState"})
			,new ContainerPropertyInformation("PwmPowerStateReadyCbkRef",EnumPropertyType.Editable,new string[]{"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef"})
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
