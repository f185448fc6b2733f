/*
 * Holds one ADC power-state entry: a numeric state and the name of the callback for when that
 * state is reached. Each value lives in a Parameter object that _init creates and this container
 * owns, and the public properties only forward to those objects. A static table repeats the same
 * two names with their definition paths for generic access through GetPropertyInformation. The
 * IModuleContainer members hand naming and description straight to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Diagnostics.CodeAnalysis;
    
    
    [Category("AdcPowerStateConfig")]
    [Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
    [UpperMultiplicity("")]
    [LowerMultiplicity("0")]
    [ShortName("AdcPowerStateConfig")]
    [UUID("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Common)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class AdcPowerStateConfig : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IAdcPowerStateConfig
    {
        
        /// <summary>
        /// One array is shared by every instance. Each entry pairs a property name with its
        /// definition path. The names are the same strings passed to the Parameter constructors in
        /// _init and used as the public property names.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcPowerState", EnumPropertyType.Parameter, new []{
                            "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState"}),
                new ContainerPropertyInformation("AdcPowerStateReadyCbkRef", EnumPropertyType.Parameter, new []{
                            "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef"})};
        
        /// <summary>
        /// Stays null until _init runs, which is why both constructors call it.
        /// </summary>
        private Parameter<long> _AdcPowerState;
        
        private Parameter<string> _AdcPowerStateReadyCbkRef;
        
        /// <summary>
        /// Creates a container with no parent or name. It still calls _init, so the getters have
        /// Parameter objects to read instead of null fields.
        /// </summary>
        public AdcPowerStateConfig()
        {
            this._init();
        }
        
        /// <summary>
        /// The base constructor runs first with the parent and name, so each Parameter is built for
        /// a container that already has both.
        /// </summary>
        public AdcPowerStateConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [Category("AdcPowerStateConfig")]
        [Description("Each instance of this parameter describes a different power state supported by the ADC HW. It should be defined by the HW supplier and used by the ADCDriver to reference specific HW configurations which set the  ADC HW module in the referenced power state.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long AdcPowerState
        {
            // Any conversion or default handling happens inside Parameter<long>; this accessor
            // adds none.
            get
            {
                return this._AdcPowerState.GetValue();
            }
            // Passes the value straight to SetValue with no check here, so the MinValue and
            // MaxValue attributes are not applied by this setter.
            set
            {
                this._AdcPowerState.SetValue(value);
            }
        }
        
        [Category("AdcPowerStateConfig")]
        [Description("Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Linktime)]
        [PropertyType(EnumPropertyType.Parameter)]
        public string AdcPowerStateReadyCbkRef
        {
            get
            {
                return this._AdcPowerStateReadyCbkRef.GetValue();
            }
            set
            {
                this._AdcPowerStateReadyCbkRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Creates one Parameter per property, with this container as owner and the property name
        /// as key. Calling it again would replace both objects, and values set earlier would no
        /// longer be reachable through the properties.
        /// </summary>
        private void _init()
        {
            this._AdcPowerState = new Parameter<long>(this, "AdcPowerState");
            this._AdcPowerStateReadyCbkRef = new Parameter<string>(this, "AdcPowerStateReadyCbkRef");
        }
        
        /// <summary>
        /// Returns the static array itself, so every call and every instance see the same two
        /// entries, with AdcPowerState first.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Explicit interface members only forward to ContainerBase, so renaming through
        /// IModuleContainer acts exactly like the base call.
        /// </summary>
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
        /// <summary>
        /// Both get and set pass through to ContainerBase, so a value set through the interface is
        /// the one the base class returns.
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
    }
}
