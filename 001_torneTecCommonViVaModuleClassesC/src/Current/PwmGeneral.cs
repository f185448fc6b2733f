/*
 * Holds the general settings of a PWM configuration container: seven typed parameter values and a
 * child collection of PwmPowerStateConfig entries. Each public property reads and writes through a
 * Parameter<T> object that _init creates, passing this container as owner and the property's name.
 * Both constructors call _init, so the parameters exist before any property is used.
 * GetPropertyInformation hands out a static table of property names, kinds and definition paths,
 * in the order the members are declared. The IModuleContainer members forward straight to
 * ContainerBase.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute(@"PwmGeneral")]
    [System.ComponentModel.DescriptionAttribute(@"")]
    [UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
    [ShortNameAttribute(@"PwmGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.CDD)]
    public partial class PwmGeneral : ContainerBase, IPwmGeneral
    {
        ///Creates a new instance of PwmGeneral.
        public PwmGeneral() : base()
        {
            // Runs after the base constructor, so every Parameter field and the child collection
            // exist before any property is touched; the accessors dereference the fields with no
            // null check, so any new constructor must also call _init.
            _init();
        }

        ///Creates a new instance of PwmGeneral.
        ///The existing parent container
        ///The short name of this container
        public PwmGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            // Same setup as the parameterless constructor, but the base receives the parent and
            // short name first, and _init then builds the parameters with this named container as
            // their owner.
            _init();
        }

        #region Parameter

        /// <summary>
        /// Backing store for PwmDevErrorDetect, and the only parameter that _init gives a starting
        /// value: false, matching its DefaultValue attribute.
        /// </summary>
        private Parameter<bool> _PwmDevErrorDetect;
        ///Switches the development error detection and notification on or off.
        [System.ComponentModel.CategoryAttribute(@"PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute(@"Switches the development error detection and notification on or off.")]
        [System.ComponentModel.DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public bool PwmDevErrorDetect
        {
            // Reads and writes pass straight to the Parameter object; this class adds no range,
            // null or validity handling of its own.
            get {return _PwmDevErrorDetect.GetValue();}
            set {_PwmDevErrorDetect.SetValue(value);}
        }

        private Parameter<bool> _PwmDutycycleUpdatedEndperiod;
        ///Switch for enabling the update of the duty cycle parameter at the end of the current period.
        [System.ComponentModel.CategoryAttribute(@"PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute(@"Switch for enabling the update of the duty cycle parameter at the end of the current period.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public bool PwmDutycycleUpdatedEndperiod
        {
            get {return _PwmDutycycleUpdatedEndperiod.GetValue();}
            set {_PwmDutycycleUpdatedEndperiod.SetValue(value);}
        }

        /// <summary>
        /// Held as long because the declared range is 0 to 4294967295, the full unsigned 32-bit
        /// range; for example, 4294967295 fits in a long but would overflow an int, whose maximum
        /// is 2147483647. The range is stated only by attribute, and the setter here does not check
        /// it.
        /// </summary>
        private Parameter<long> _PwmIndex;
        ///Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
        [System.ComponentModel.CategoryAttribute(@"PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute(@"Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral/PwmIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public long PwmIndex
        {
            get {return _PwmIndex.GetValue();}
            set {_PwmIndex.SetValue(value);}
        }

        /// <summary>
        /// The type is nullable because the parameter's lower multiplicity is 0, so it can carry
        /// "no value"; the DefaultValue of false is only an attribute, because _init creates this
        /// parameter without calling SetValue.
        /// </summary>
        private Parameter<System.Nullable<bool>> _PwmLowPowerStatesSupport;
        ///Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.
        [System.ComponentModel.CategoryAttribute(@"PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute(@"Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
        [System.ComponentModel.DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public System.Nullable<bool> PwmLowPowerStatesSupport
        {
            get {return _PwmLowPowerStatesSupport.GetValue();}
            set {_PwmLowPowerStatesSupport.SetValue(value);}
        }

        private Parameter<bool> _PwmNotificationSupported;
        ///Switch to indicate that the notifications are supported
        [System.ComponentModel.CategoryAttribute(@"PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute(@"Switch to indicate that the notifications are supported")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public bool PwmNotificationSupported
        {
            get {return _PwmNotificationSupported.GetValue();}
            set {_PwmNotificationSupported.SetValue(value);}
        }

        private Parameter<bool> _PwmPeriodUpdatedEndperiod;
        ///Switch for enabling the update of the period parameter at the end of the current period.
        [System.ComponentModel.CategoryAttribute(@"PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute(@"Switch for enabling the update of the period parameter at the end of the current period.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public bool PwmPeriodUpdatedEndperiod
        {
            get {return _PwmPeriodUpdatedEndperiod.GetValue();}
            set {_PwmPeriodUpdatedEndperiod.SetValue(value);}
        }

        /// <summary>
        /// Optional in the same way as PwmLowPowerStatesSupport: a bool? with lower multiplicity 0,
        /// created in _init without a starting value.
        /// </summary>
        private Parameter<System.Nullable<bool>> _PwmPowerStateAsynchTransitionMode;
        ///Enables / disables support of the PWM Driver to the asynchronous power state transition.
        [System.ComponentModel.CategoryAttribute(@"PwmGeneral")]
        [System.ComponentModel.DescriptionAttribute(@"Enables / disables support of the PWM Driver to the asynchronous power state transition.")]
        [System.ComponentModel.DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public System.Nullable<bool> PwmPowerStateAsynchTransitionMode
        {
            get {return _PwmPowerStateAsynchTransitionMode.GetValue();}
            set {_PwmPowerStateAsynchTransitionMode.SetValue(value);}
        }

        #endregion
        #region Containers

        /// Each instance of this parameter defines a power state and the callback to be called when this power state is reached.
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.CategoryAttribute(@"PwmPowerStateConfig")]
        [System.ComponentModel.DescriptionAttribute(@"Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
        [UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
        [ShortNameAttribute(@"PwmPowerStateConfig")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        public IContainers<IPwmPowerStateConfig> PwmPowerStateConfig => _PwmPowerStateConfig;
        /// <summary>
        /// Concrete collection behind the read-only PwmPowerStateConfig property. That property has
        /// no setter, so callers work only through the IContainers interface on this single
        /// instance, which _init creates. Lower multiplicity 0 means an empty collection is a valid
        /// state.
        /// </summary>
        private Containers<PwmPowerStateConfig, IPwmPowerStateConfig>  _PwmPowerStateConfig;

        #endregion
        /// <summary>
        /// Creates every backing Parameter with this container as owner and a name string that
        /// matches both the property name and the first field of its propertyInformation entry.
        /// When a parameter is added or renamed, the field, the property, this call and the table
        /// entry must be changed together. Only PwmDevErrorDetect is given a value here.
        /// </summary>
        void _init()
        {
            _PwmDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmDevErrorDetect");
            _PwmDevErrorDetect.SetValue(false);
            _PwmDutycycleUpdatedEndperiod = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmDutycycleUpdatedEndperiod");
            _PwmIndex = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "PwmIndex");
            // bool? here and System.Nullable<bool> in the field declaration are the same type, so
            // the assignment matches the field.
            _PwmLowPowerStatesSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool?>(this, "PwmLowPowerStatesSupport");
            _PwmNotificationSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmNotificationSupported");
            _PwmPeriodUpdatedEndperiod = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "PwmPeriodUpdatedEndperiod");
            _PwmPowerStateAsynchTransitionMode = new torneTec.CmnEcuConfigBaseServices.Parameter<bool?>(this, "PwmPowerStateAsynchTransitionMode");
            // Child collection owned by this container; the pair of type arguments ties the stored
            // concrete PwmPowerStateConfig objects to the IPwmPowerStateConfig interface that the
            // property exposes.
            _PwmPowerStateConfig = new torneTec.CmnEcuConfigBaseServices.Containers<PwmPowerStateConfig, IPwmPowerStateConfig>(this, false);
        }

        /// <summary>
        /// Returns the shared static array itself, not a copy, so every PwmGeneral instance yields
        /// the same array object.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Eight entries, one per public property in declaration order: seven Value parameters,
        /// then the single Container entry. Each path equals the DefinitionRefAttribute on the
        /// matching property, so the two must be edited together.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"PwmDevErrorDetect", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect" } ),
            new ContainerPropertyInformation(@"PwmDutycycleUpdatedEndperiod", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod" } ),
            new ContainerPropertyInformation(@"PwmIndex", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Pwm/PwmGeneral/PwmIndex" } ),
            new ContainerPropertyInformation(@"PwmLowPowerStatesSupport", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport" } ),
            new ContainerPropertyInformation(@"PwmNotificationSupported", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported" } ),
            new ContainerPropertyInformation(@"PwmPeriodUpdatedEndperiod", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod" } ),
            new ContainerPropertyInformation(@"PwmPowerStateAsynchTransitionMode", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode" } ),
            new ContainerPropertyInformation(@"PwmPowerStateConfig", EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig" } ),
        };
        #region explicit IModuleContainer implementations

        /// <summary>
        /// These explicit interface members forward to ContainerBase unchanged, so a caller holding
        /// this object as IModuleContainer gets the base naming, definition reference and
        /// description behaviour.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns the base check result as it is; no extra rule on the name is added here.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface; the value comes from the base, not from this class's
        /// DefinitionRefAttribute.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

		/// <summary>
		/// The setter writes the base description directly. The class-level DescriptionAttribute is
		/// separate and stays empty.
		/// </summary>
		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}

		#endregion
	}
}
