/*
 * Holds the settings of one PWM channel as a container object, with each setting kept in a
 * Parameter<T> object that is bound to this container and carries the setting's name. Both
 * constructors call _init, which creates those twelve parameter objects and gives two of them
 * their starting values. Each public property then only forwards its get and set to the matching
 * parameter object. A static table lists every property's name, kind and definition path, and
 * GetPropertyInformation hands that table out. The IModuleContainer members at the end pass
 * straight through to the base container.
 */
#pragma warning disable  1591
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;


/// <summary>
/// Configuration of an individual PWM channel.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[CategoryAttribute("PwmChannel")]
[DescriptionAttribute("Configuration of an individual PWM channel.")]
[UUIDAttribute("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
[ShortNameAttribute("PwmChannel")]
[LowerMultiplicity("1")]
[UpperMultiplicity("")]
[DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
[Browsable(false)]
[ContainerType(EnumContainerType.MultipleConfiguration)]
public class PwmChannel  : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IPwmChannel,  torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
{
        /// <summary>
        /// Nullable because the channel class may be left out of a configuration (its lower
        /// multiplicity is 0), so the stored value can be null instead of an enum member.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumPwmChannelClass>> _PwmChannelClass;
        /// <summary>
        /// Stored as long because the declared range is 0 to 4294967295, which is larger than
        /// int.MaxValue (2147483647) and would not fit in an int.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _PwmChannelId;
        /// <summary>
        /// The attributes on PwmDutycycleDefault declare a range of 0 to 32768 for this integer
        /// value.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _PwmDutycycleDefault;
        /// <summary>
        /// Scaling factor for the duty cycle output; _init sets it to 1, which matches both its
        /// DefaultValue and its MinValue attribute.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _PwmDutyCycleFactor;
        /// <summary>
        /// _init sets this to false, which matches its DefaultValue attribute, so the getter has a
        /// defined value before any caller sets it.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _PwmGenerateDapPortForPeriod;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumPwmIdleState> _PwmIdleState;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _PwmNotification;
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _PwmPeriodDefault;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumPwmPolarity> _PwmPolarity;
        /// <summary>
        /// The three string parameters from here on hold references to other containers, whose
        /// target paths are named by the DestinationRef attribute on each property, rather than
        /// plain values.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _PwmDapRefDutyCycle;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _PwmDapRefPeriod;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _PwmMcuClockReferencePoint;
        
        /// <summary>
        /// The parameterless form uses the base container's default constructor. It still runs
        /// _init, so the property accessors can use the parameter fields straight away.
        /// </summary>
        public PwmChannel() 
        {
            // Without this call every parameter field stays null, and the first get or set on any
            // property would throw NullReferenceException.
            _init();
        }
        
        /// <summary>
        /// The base constructor receives the parent home and the container name before _init runs.
        /// So the container is already attached when the parameter objects bind to it through this.
        /// </summary>
        public PwmChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Class of PWM Channel.
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("Class of PWM Channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParamDef)]
        [PropertyType(EnumPropertyType.Configuration)]
        public System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumPwmChannelClass> PwmChannelClass
        {
            // Every getter in this class returns whatever its Parameter object currently holds; no
            // conversion or range check happens in the property itself.
            get
            {
				return _PwmChannelClass.GetValue();
			}
			set
			{
                // Every setter passes the value on to its Parameter object. Any range,
                // multiplicity or change handling is left to Parameter.SetValue and is not done
                // here.
                _PwmChannelClass.SetValue(value);
			}
		}
        
        /// <summary>
        /// Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("Channel Id of the PWM channel. This value will be assigned to the symbolic name derived of the PwmChannel container short name.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.IntegerParamDef)]
        [PropertyType(EnumPropertyType.Configuration)]
        public long PwmChannelId
        {
            get
            {
				return _PwmChannelId.GetValue();
			}
			set
			{
                // The attributes allow 0 to 4294967295, but the property type is long, so negative
                // or larger values still compile. Only Parameter.SetValue could reject them.
                _PwmChannelId.SetValue(value);
			}
		}
        
        /// <summary>
        /// Value of duty cycle used for Initialization
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("Value of duty cycle used for Initialization")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault")]
        [MinValue("0")]
        [MaxValue("32768")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.IntegerParamDef)]
        [PropertyType(EnumPropertyType.Configuration)]
        public long PwmDutycycleDefault
        {
            get
            {
				return _PwmDutycycleDefault.GetValue();
			}
			set
			{
                _PwmDutycycleDefault.SetValue(value);
			}
		}
        
        /// <summary>
        /// 
        ///                       The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value
        ///                       The output range for the duty cycle is [0..x] where x is this scaling factor.
        ///                       
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("\r\n                              The scaling factor for the duty cycle. The output value for duty cycle is multiplied by this value\r\n                              The output range for the duty cycle is [0..x] where x is this scaling factor.\r\n                              ")]
        [DefaultValue("1")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor")]
        [MinValue("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FloatParamDef)]
        [PropertyType(EnumPropertyType.Configuration)]
        public double PwmDutyCycleFactor
        {
            get
            {
				// A freshly built channel returns 1.0 here, because _init stored 1 before any
				// caller could set the value.
				return _PwmDutyCycleFactor.GetValue();
			}
			set
			{
                _PwmDutyCycleFactor.SetValue(value);
			}
		}
        
        /// <summary>
        /// Enables / Disables the generation of a DAP signal for the frequency / period
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("Enables / Disables the generation of a DAP signal for the frequency / period")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BooleanParamDef)]
        [PropertyType(EnumPropertyType.Configuration)]
        public bool PwmGenerateDapPortForPeriod
        {
            get
            {
				// A freshly built channel returns false here until a caller changes it.
				return _PwmGenerateDapPortForPeriod.GetValue();
			}
			set
			{
                _PwmGenerateDapPortForPeriod.SetValue(value);
			}
		}
        
        /// <summary>
        /// The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("The parameter PWM_IDLE_STATE represents the output state of the PWM after the signal is stopped (e.g. call of Pwm_SetOutputToIdle).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParamDef)]
        [PropertyType(EnumPropertyType.Configuration)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumPwmIdleState PwmIdleState
        {
            get
            {
				return _PwmIdleState.GetValue();
			}
			set
			{
                _PwmIdleState.SetValue(value);
			}
		}
        
        /// <summary>
        /// Definition of the Callback function.
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("Definition of the Callback function.")]
        [DefaultValue("NULL")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FunctionNameDef)]
        [PropertyType(EnumPropertyType.Configuration)]
        public string PwmNotification
        {
            get
            {
				// The value is a function name, since its ParameterType is FunctionNameDef, and it
				// is kept as a plain string.
				return _PwmNotification.GetValue();
			}
			set
			{
                _PwmNotification.SetValue(value);
			}
		}
        
        /// <summary>
        /// Value of period used for Initialization.(in seconds).
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("Value of period used for Initialization.(in seconds).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FloatParamDef)]
        [PropertyType(EnumPropertyType.Configuration)]
        public double PwmPeriodDefault
        {
            get
            {
				// The value is a period in seconds stored as a double, with a declared minimum of
				// 0.
				return _PwmPeriodDefault.GetValue();
			}
			set
			{
                _PwmPeriodDefault.SetValue(value);
			}
		}
        
        /// <summary>
        /// Defines the starting polarity of each PWM channel.
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("Defines the starting polarity of each PWM channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParamDef)]
        [PropertyType(EnumPropertyType.Configuration)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumPwmPolarity PwmPolarity
        {
            get
            {
				return _PwmPolarity.GetValue();
			}
			set
			{
                _PwmPolarity.SetValue(value);
			}
		}
        
        /// <summary>
        /// This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("This parameter contains reference to the Dap signal (Vpu-Port) used for the duty-cycle")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle")]
        [ParameterType(EnumParameterType.ReferenceDef)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmDapRefDutyCycle
        {
            get
            {
				// The value is the reference to the duty-cycle DAP signal container, kept as a
				// string. Its lower multiplicity is 1, so the configuration expects this reference
				// to be present.
				return _PwmDapRefDutyCycle.GetValue();
			}
			set
			{
                _PwmDapRefDutyCycle.SetValue(value);
			}
		}
        
        /// <summary>
        /// This parameter contains reference to the Dap signal (Vpu-Port) used for the period 
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("This parameter contains reference to the Dap signal (Vpu-Port) used for the period ")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod")]
        [ParameterType(EnumParameterType.ReferenceDef)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmDapRefPeriod
        {
            get
            {
				// The value is an optional reference, with lower multiplicity 0, to the DAP signal
				// used for the period.
				return _PwmDapRefPeriod.GetValue();
			}
			set
			{
                _PwmDapRefPeriod.SetValue(value);
			}
		}
        
        /// <summary>
        /// This parameter contains reference to the McuClockReferencePoint
        /// </summary>
        [CategoryAttribute("PwmChannel")]
        [DescriptionAttribute("This parameter contains reference to the McuClockReferencePoint")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint")]
        [ParameterType(EnumParameterType.ReferenceDef)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PwmMcuClockReferencePoint
        {
            get
            {
				// The value is an optional reference to a clock reference point container. It is
				// the only reference here whose DestinationRef path lies outside this module's own
				// definition tree.
				return _PwmMcuClockReferencePoint.GetValue();
			}
			set
			{
                _PwmMcuClockReferencePoint.SetValue(value);
			}
		}
        
/// <summary>
/// Builds all twelve parameter objects, each with this container as owner and a name string that
/// matches its property name and its entry in propertyInformation. When renaming a property, change
/// all three in step. The order follows the field declarations.
/// </summary>
private void _init()
        {

            _PwmChannelClass = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumPwmChannelClass>>(this, "PwmChannelClass");
            _PwmChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "PwmChannelId");
            _PwmDutycycleDefault = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "PwmDutycycleDefault");
            _PwmDutyCycleFactor = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "PwmDutyCycleFactor");
            // The int literal 1 converts to the double 1.0. This is set straight after the
            // parameter object is created, so no caller can see it unset.
            _PwmDutyCycleFactor.SetValue(1);
            _PwmGenerateDapPortForPeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmGenerateDapPortForPeriod");
            // Only this parameter and PwmDutyCycleFactor get a starting value in _init; the other
            // ten are left as Parameter creates them.
            _PwmGenerateDapPortForPeriod.SetValue(false);
            _PwmIdleState = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumPwmIdleState>(this, "PwmIdleState");
            _PwmNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "PwmNotification");
            _PwmPeriodDefault = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "PwmPeriodDefault");
            _PwmPolarity = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumPwmPolarity>(this, "PwmPolarity");
            _PwmDapRefDutyCycle = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "PwmDapRefDutyCycle");
            _PwmDapRefPeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "PwmDapRefPeriod");
            _PwmMcuClockReferencePoint = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "PwmMcuClockReferencePoint");
        }
        
/// <summary>
/// A single static table shared by every PwmChannel instance, with one entry per property in field
/// order. Nine entries are marked Configuration and three, the string references, are marked
/// ReferenceProperty, matching the PropertyType attribute on each property.
/// </summary>
private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {    
                  new ContainerPropertyInformation(name: "PwmChannelClass",
                                       propertyType: EnumPropertyType.Configuration,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelClass" })
                 ,    new ContainerPropertyInformation(name: "PwmChannelId",
                                       propertyType: EnumPropertyType.Configuration,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmChannelId" })
                 ,    new ContainerPropertyInformation(name: "PwmDutycycleDefault",
                                       propertyType: EnumPropertyType.Configuration,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutycycleDefault" })
                 ,    new ContainerPropertyInformation(name: "PwmDutyCycleFactor",
                                       propertyType: EnumPropertyType.Configuration,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDutyCycleFactor" })
                 ,    new ContainerPropertyInformation(name: "PwmGenerateDapPortForPeriod",
                                       propertyType: EnumPropertyType.Configuration,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmGenerateDapPortForPeriod" })
                 ,    new ContainerPropertyInformation(name: "PwmIdleState",
                                       propertyType: EnumPropertyType.Configuration,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmIdleState" })
                 ,    new ContainerPropertyInformation(name: "PwmNotification",
                                       propertyType: EnumPropertyType.Configuration,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmNotification" })
                 ,    new ContainerPropertyInformation(name: "PwmPeriodDefault",
                                       propertyType: EnumPropertyType.Configuration,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPeriodDefault" })
                 ,    new ContainerPropertyInformation(name: "PwmPolarity",
                                       propertyType: EnumPropertyType.Configuration,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmPolarity" })
                 ,    new ContainerPropertyInformation(name: "PwmDapRefDutyCycle",
                                       propertyType: EnumPropertyType.ReferenceProperty,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefDutyCycle" })
                 ,    new ContainerPropertyInformation(name: "PwmDapRefPeriod",
                                       propertyType: EnumPropertyType.ReferenceProperty,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmDapRefPeriod" })
                 ,    new ContainerPropertyInformation(name: "PwmMcuClockReferencePoint",
                                       propertyType: EnumPropertyType.ReferenceProperty,
                                       definitionReferences: new[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel/PwmMcuClockReferencePoint" })
             };
        
/// <summary>
/// Returns the shared static array itself, without making a copy, so every instance and every call
/// hands out the same twelve entries.
/// </summary>
public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

#region IModuleContainer.Members

/// <summary>
/// This and the following members are explicit interface implementations. They can only be reached
/// through an IModuleContainer reference, and each one forwards to the base container member of the
/// same name.
/// </summary>
void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
{
    base.SetName(name);
}

/// <summary>
/// Returns the base container's answer as it is, so any rule about which names are allowed lives in
/// the base class.
/// </summary>
bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
{
    return base.CheckSetName(name);
}

/// <summary>
/// Read-only through this interface; the value comes from the base container.
/// </summary>
string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
{
    get { return base.DefinitionReference; }
}

/// <summary>
/// Both the getter and the setter work on the base container's Description, so a change made
/// through IModuleContainer is visible through the base class as well.
/// </summary>
string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
{
    get { return base.Description; }
    set { base.Description = value; }
}

#endregion

}
}
#pragma warning restore  1591
