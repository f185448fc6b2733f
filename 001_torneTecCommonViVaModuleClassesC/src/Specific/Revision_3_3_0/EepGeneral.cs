using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Container for general configuration parameters of the EEPROM driver.
    /// These parameters are always pre-compile.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EepGeneral")]
    [Description("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
    [UUID("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
    [ShortName("EepGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eep/EepGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MODCONTAINERDEF)]
    public class EepGeneral :ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEepGeneral
    {
        private Parameter<bool> _EepDevErrorDetect;
        private Parameter<long> _EepDriverIndex;
        private Parameter<bool> _EepUseInterrupts;
        private Parameter<bool> _EepVersionInfoApi;
        private Parameter<bool> _EepWriteCycleReduction;

        public EepGeneral()
        {
            _init();
        }

        public EepGeneral(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }

        #region Properties

        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [Category("EepGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.MODPARAMDEF)]
        [PropertyType(EnumPropertyType.VARIABLEPROPERTY)]
        public bool EepDevErrorDetect
        {
            get { return _EepDevErrorDetect.GetValue(); }
            set { _EepDevErrorDetect.SetValue(value); }
        }

        /// <summary>
        /// Index of the driver, used by EA.
        /// </summary>
        [Category("EepGeneral")]
        [Description("Index of the driver, used by EA.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepDriverIndex")]
        [MinValue("0")]
        [MaxValue("254")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.SYMBOLICNAMEPARAMDEF)]
        [PropertyType(EnumPropertyType.VARIABLEPROPERTY)]
        public long EepDriverIndex
        {
            get { return _EepDriverIndex.GetValue(); }
            set { _EepDriverIndex.SetValue(value); }
        }

        /// <summary>
        /// Switches to activate or deactivate interrupt controlled job processing.
        /// </summary>
        [Category("EepGeneral")]
        [Description("Switches to activate or deactivate interrupt controlled job processing.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.MODPARAMDEF)]
        [PropertyType(EnumPropertyType.VARIABLEPROPERTY)]
        public bool EepUseInterrupts
        {
            get { return _EepUseInterrupts.GetValue(); }
            set { _EepUseInterrupts.SetValue(value); }
        }

        /// <summary>
        /// Pre-processor switch to enable / disable the API to read out the modules version information.
        /// </summary>
        [Category("EepGeneral")]
        [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.MODPARAMDEF)]
        [PropertyType(EnumPropertyType.VARIABLEPROPERTY)]
        public bool EepVersionInfoApi
        {
            get { return _EepVersionInfoApi.GetValue(); }
            set { _EepVersionInfoApi.SetValue(value); }
        }

        /// <summary>
        /// Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).
        /// </summary>
        [Category("EepGeneral")]
        [Description("Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.MODPARAMDEF)]
        [PropertyType(EnumPropertyType.VARIABLEPROPERTY)]
        public bool EepWriteCycleReduction
        {
            get { return _EepWriteCycleReduction.GetValue(); }
            set { _EepWriteCycleReduction.SetValue(value); }
        }
        #endregion
        void _init()
        {
            _EepDevErrorDetect = new Parameter<bool>(this, "EepDevErrorDetect");
            _EepDevErrorDetect.SetValue(false);
            _EepDriverIndex = new Parameter<long>(this, "EepDriverIndex");
            _EepUseInterrupts = new Parameter<bool>(this, "EepUseInterrupts");
            _EepUseInterrupts.SetValue(false);
            _EepVersionInfoApi = new Parameter<bool>(this, "EepVersionInfoApi");
            _EepVersionInfoApi.SetValue(false);
            _EepWriteCycleReduction = new Parameter<bool>(this, "EepWriteCycleReduction");
            _EepWriteCycleReduction.SetValue(false);
        }

        #region Properties
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
              new ContainerPropertyInformation("EepDevErrorDetect", EnumPropertyType.VARIABLEPROPERTY, new String[]{ "/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect"}),
              new ContainerPropertyInformation("EepDriverIndex", EnumPropertyType.VARIABLEPROPERTY, new String[]{ "/torneTec_Sim/Eep/EepGeneral/EepDriverIndex"}),
              new ContainerPropertyInformation("EepUseInterrupts", EnumPropertyType.VARIABLEPROPERTY, new String[]{ "/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts"}),
              new ContainerPropertyInformation("EepVersionInfoApi", EnumPropertyType.VARIABLEPROPERTY, new String[]{ "/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi"}),
              new ContainerPropertyInformation("EepWriteCycleReduction", EnumPropertyType.VARIABLEPROPERTY, new String[]{ "/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction"})};
        #endregion

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer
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
            get { return base.DefinitionReference; }
        }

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
