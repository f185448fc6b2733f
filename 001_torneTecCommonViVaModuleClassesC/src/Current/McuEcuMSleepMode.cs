using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// 'McuEcuMSleepMode'
    /// These containers describe the configured sleep modes.
    /// It can be used to model EcuMSleepModeSuspend without an EcuM.
    /// </summary>
    [ShortName("McuEcuMSleepMode")]
    [UUID("DSECUC:976fd166-89d4-4f08-a309-c596ade293d3")]
    [Category("McuEcuMSleepMode")]
    [Description("These containers describe the configured sleep modes. It can be used to model EcuMSleepModeSuspend without an EcuM.")]
    [LowerMultiplicity("0"), UpperMultiplicity("256"), DefinitionRef("/torneTec_Sim/Mcu/McuEcuMSleepMode")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.vecContainerType_CPT)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class McuEcuMSleepMode : ContainerBase, IMcuEcuMSleepMode
    {

        /// <summary>
        /// Creation of an empty object of type 'McuEcuMSleepMode'
        /// </summary>
        public McuEcuMSleepMode() : base()
        {
            _init();
        }

        /// <summary>
        /// Creation of an initialized object of type 'McuEcuMSleepMode'
        /// </summary>
        /// <param name="parent">Parent container, containing this container</param>
        /// <param name="name">Name (short name) of this container</param>
        public McuEcuMSleepMode(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// 'McuEcuMSleepModeSuspend'
        /// Flag, which is set true, if the CPU is suspended, halted, or powered off
        /// in the sleep mode. If the CPU keeps running in this sleep mode, then this
        /// flag must be set to false.
        /// It can be used to model EcuMSleepModeSuspend without an EcuM.
        /// </summary>
        [ShortName("McuEcuMSleepModeSuspend")]
        [UUID("DSECUC:0ff9ce03-2f4e-4193-93a3-cd2aed7cf440")]
        [Category("McuEcuMSleepMode")]
        [Description("Flag, which is set true, if the CPU is suspended, halted, or powered off in the sleep mode. If the CPU keeps running in this sleep mode, then this flag must be set to false. It can be used to model EcuMSleepModeSuspend without an EcuM.")]
        [Origin("torneTec")]
        [DefaultValue(""), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuEcuMSleepMode/McuEcuMSleepModeSuspend")]
        [SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.vecEnumPropertyType_CPT)]
        public bool McuEcuMSleepModeSuspend
        {
            get { return _McuEcuMSleepModeSuspend.GetValue(); }
            set { _McuEcuMSleepModeSuspend.SetValue(value); }
        }
        private Parameter<bool> _McuEcuMSleepModeSuspend;

        /// <summary>
        /// 'McuEcuMSleepModeMcuModeRef'
        /// This parameter is a reference to the corresponding MCU mode for this sleep mode.
        /// It can be used to model EcuMSleepModeSuspend without an EcuM.
        /// </summary>
        [ShortName("McuEcuMSleepModeMcuModeRef")]
        [UUID("DSECUC:9c3262cf-9c43-42aa-8d81-19738a320381")]
        [Category("McuEcuMSleepMode")]
        [Description("This parameter is a reference to the corresponding MCU mode for this sleep mode. It can be used to model EcuMSleepModeSuspend without an EcuM.")]
        [Origin("torneTec")]
        [DefaultValue(""), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuEcuMSleepMode/McuEcuMSleepModeMcuModeRef")]
        [ParameterType(EnumParameterType.ReferenceType), PropertyType(EnumPropertyType.vecEnumPropertyType_REF)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuModeSettingConf",@"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string McuEcuMSleepModeMcuModeRef
        {
            get { return _McuEcuMSleepModeMcuModeRef.GetValue(); }
            set { _McuEcuMSleepModeMcuModeRef.SetValue(value); }
        }
        private Parameter<string> _McuEcuMSleepModeMcuModeRef;

        private void _init()
        {
            _McuEcuMSleepModeSuspend = new Parameter<bool>(this, "McuEcuMSleepModeSuspend");
            _McuEcuMSleepModeMcuModeRef = new Parameter<string>(this, "McuEcuMSleepModeMcuModeRef");

        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("McuEcuMSleepModeSuspend", EnumPropertyType.vecEnumPropertyType_CPT, new string[] { "/torneTec_Sim/Mcu/McuEcuMSleepMode/McuEcuMSleepModeSuspend" }),
            new ContainerPropertyInformation("McuEcuMSleepModeMcuModeRef", EnumPropertyType.vecEnumPropertyType_REF, new string[] { "/torneTec_Sim/Mcu/McuEcuMSleepMode/McuEcuMSleepModeMcuModeRef" })
        };
        void IModuleContainer.SetName(string name) { base.SetName(name); }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }


        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }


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
