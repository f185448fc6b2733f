using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("PwmGeneral")]
    [global::System.ComponentModel.DescriptionAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmGeneral")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.HEADERFILE)]
    public class PwmGeneral : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IPwmGeneral
    {
        public PwmGeneral() : base()
        {
            this._init();
        }

        public PwmGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            this._init();
        }

        #region parameter declaration

        private Parameter<bool> _PwmDevErrorDetect;
        private Parameter<bool> _PwmDutycycleUpdatedEndperiod;
        private Parameter<long> _PwmIndex;
        private Parameter<bool?> _PwmLowPowerStatesSupport;
        private Parameter<bool> _PwmNotificationSupported;
        private Parameter<bool> _PwmPeriodUpdatedEndperiod;
        private Parameter<bool?> _PwmPowerStateAsynchTransitionMode;

        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [global::System.ComponentModel.Category("PwmGeneral")]
        [global::System.ComponentModel.Description("Switches the development error detection and notification on or off.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.NONE)]
        public bool PwmDevErrorDetect
        {
            get
            {
                return this._PwmDevErrorDetect.GetValue();
            }
            set
            {
                this._PwmDevErrorDetect.SetValue(value);
            }
        }
        /// <summary>
        /// Switch for enabling the update of the duty cycle parameter at the end of the current period.
        /// </summary>
        [global::System.ComponentModel.Category("PwmGeneral")]
        [global::System.ComponentModel.Description("Switch for enabling the update of the duty cycle parameter at the end of the current period.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.NONE)]
        public bool PwmDutycycleUpdatedEndperiod
        {
            get
            {
                return this._PwmDutycycleUpdatedEndperiod.GetValue();
            }
            set
            {
                this._PwmDutycycleUpdatedEndperiod.SetValue(value);
            }
        }
        /// <summary>
        ///  Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
        /// </summary>
        [global::System.ComponentModel.Category("PwmGeneral")]
        [global::System.ComponentModel.Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmIndex")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.NONE)]
        public long PwmIndex
        {
            get
            {
                return this._PwmIndex.GetValue();
            }
            set
            {
                this._PwmIndex.SetValue(value);
            }
        }
        /// <summary>
        /// Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.
        /// </summary>
        [global::System.ComponentModel.Category("PwmGeneral")]
        [global::System.ComponentModel.Description("Adds / removes all power state management related APIs (PWM_SetPowerState, PWM_GetCurrentPowerState, PWM_GetTargetPowerState, PWM_PreparePowerState, PWM_Main_PowerTransitionManager), indicating if the HW offers low power state management.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.NONE)]
        public bool? PwmLowPowerStatesSupport
        {
            get
            {
                return this._PwmLowPowerStatesSupport.GetValue();
            }
            set
            {
                this._PwmLowPowerStatesSupport.SetValue(value);
            }
        }
        /// <summary>
        /// Switch to indicate that the notifications are supported 
        /// </summary>
        [global::System.ComponentModel.Category("PwmGeneral")]
        [global::System.ComponentModel.Description("Switch to indicate that the notifications are supported")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.NONE)]
        public bool PwmNotificationSupported
        {
            get
            {
                return this._PwmNotificationSupported.GetValue();
            }
            set
            {
                this._PwmNotificationSupported.SetValue(value);
            }
        }
        /// <summary>
        /// Switch for enabling the update of the period parameter at the end of the current period.
        /// </summary>
        [global::System.ComponentModel.Category("PwmGeneral")]
        [global::System.ComponentModel.Description("Switch for enabling the update of the period parameter at the end of the current period.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.NONE)]
        public bool PwmPeriodUpdatedEndperiod
        {
            get
            {
                return this._PwmPeriodUpdatedEndperiod.GetValue();
            }
            set
            {
                this._PwmPeriodUpdatedEndperiod.SetValue(value);
            }
        }
        /// <summary>
        /// Enables / disables support of the PWM Driver to the asynchronous power state transition.
        /// </summary>
        [global::System.ComponentModel.Category("PwmGeneral")]
        [global::System.ComponentModel.Description("Enables / disables support of the PWM Driver to the asynchronous power state transition.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.NONE)]
        public bool? PwmPowerStateAsynchTransitionMode
        {
            get
            {
                return this._PwmPowerStateAsynchTransitionMode.GetValue();
            }
            set
            {
                this._PwmPowerStateAsynchTransitionMode.SetValue(value);
            }
        }
        #endregion parameter declaration

        #region container declaration

        private Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.PwmPowerStateConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IPwmPowerStateConfig> _PwmPowerStateConfig;

        /// <summary>
        /// Each instance of this parameter defines a power state and the callback to be called when this power state is reached.
        /// </summary>
        [global::System.ComponentModel.Category("PwmPowerStateConfig")]
        [global::System.ComponentModel.Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("PwmPowerStateConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [global::System.ComponentModel.Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IPwmPowerStateConfig> PwmPowerStateConfig
        {
            get
            {
                return this._PwmPowerStateConfig;
            }
        }

        #endregion container declaration

        private void _init()
        {
            this._PwmDevErrorDetect = new Parameter<bool>(this, "PwmDevErrorDetect");
            this._PwmDevErrorDetect.SetValue(false);
            this._PwmDutycycleUpdatedEndperiod = new Parameter<bool>(this, "PwmDutycycleUpdatedEndperiod");
            this._PwmIndex = new Parameter<long>(this, "PwmIndex");
            this._PwmLowPowerStatesSupport = new Parameter<bool?>(this, "PwmLowPowerStatesSupport");
            this._PwmNotificationSupported = new Parameter<bool>(this, "PwmNotificationSupported");
            this._PwmPeriodUpdatedEndperiod = new Parameter<bool>(this, "PwmPeriodUpdatedEndperiod");
            this._PwmPowerStateAsynchTransitionMode = new Parameter<bool?>(this, "PwmPowerStateAsynchTransitionMode");
            this._PwmPowerStateConfig = new Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.PwmPowerStateConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IPwmPowerStateConfig>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return PwmGeneral.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("PwmDevErrorDetect", EnumPropertyType.NONE, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmDevErrorDetect" }),
            new ContainerPropertyInformation("PwmDutycycleUpdatedEndperiod", EnumPropertyType.NONE, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmDutycycleUpdatedEndperiod" }),
            new ContainerPropertyInformation("PwmIndex", EnumPropertyType.NONE, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmIndex" }),
            new ContainerPropertyInformation("PwmLowPowerStatesSupport", EnumPropertyType.NONE, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmLowPowerStatesSupport" }),
            new ContainerPropertyInformation("PwmNotificationSupported", EnumPropertyType.NONE, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmNotificationSupported" }),
            new ContainerPropertyInformation("PwmPeriodUpdatedEndperiod", EnumPropertyType.NONE, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPeriodUpdatedEndperiod" }),
            new ContainerPropertyInformation("PwmPowerStateAsynchTransitionMode", EnumPropertyType.NONE, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateAsynchTransitionMode" }),
            new ContainerPropertyInformation("PwmPowerStateConfig", EnumPropertyType.CONTAINER, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig" })
        };

        #region Command Interface Implementation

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
                return this.DefinitionReference;
            }
        }
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
        #endregion Command Interface Implementation
    
    
    }

}
