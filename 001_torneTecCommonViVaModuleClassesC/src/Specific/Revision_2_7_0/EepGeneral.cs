#pragma warning disable 618
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;



namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Description("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
    [Category("EepGeneral")]
    [ShortName("EepGeneral")]
    [UUID("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eep/EepGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Undefined)]
    public class EepGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEepGeneral, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<System.Boolean> _EepDevErrorDetect;
        private Parameter<System.Int64> _EepDriverIndex;
        private Parameter<System.Boolean> _EepUseInterrupts;
        private Parameter<System.Boolean> _EepVersionInfoApi;
        private Parameter<System.Boolean> _EepWriteCycleReduction;


        public EepGeneral():
            base()
        {
            _init();
        }

        //@cond doxygenInternal
        public EepGeneral(IContainerHome parent, string name):
            base(parent, name)
        {
            _init();
        }
        //@endcond
        [Description("Switches the development error detection and notification on or off.")]
        [Category("EepGeneral")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefaultValue("false")]
        [DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Unknown)]
        
        public Boolean EepDevErrorDetect
        {
            get
            {
                return _EepDevErrorDetect.GetValue();
            }
            set
            {
                _EepDevErrorDetect.SetValue(value);
            }
        }

        [Description("Index of the driver, used by EA.")]
        [Category("EepGeneral")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefaultValue("")]
        [DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepDriverIndex")]
        [MinValue("0")]
        [MaxValue("254")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Unknown)]
        
        public Int64 EepDriverIndex
        {
            get
            {
                return _EepDriverIndex.GetValue();
            }
            set
            {
                _EepDriverIndex.SetValue(value);
            }
        }

        [Description("Switches to activate or deactivate interrupt controlled job processing.")]
        [Category("EepGeneral")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefaultValue("false")]
        [DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Unknown)]
        
        public Boolean EepUseInterrupts
        {
            get
            {
                return _EepUseInterrupts.GetValue();
            }
            set
            {
                _EepUseInterrupts.SetValue(value);
            }
        }

        [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [Category("EepGeneral")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefaultValue("false")]
        [DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Unknown)]
        
        public Boolean EepVersionInfoApi
        {
            get
            {
                return _EepVersionInfoApi.GetValue();
            }
            set
            {
                _EepVersionInfoApi.SetValue(value);
            }
        }

        [Description("Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).")]
        [Category("EepGeneral")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefaultValue("false")]
        [DefinitionRef("/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Unknown)]
        
        public Boolean EepWriteCycleReduction
        {
            get
            {
                return _EepWriteCycleReduction.GetValue();
            }
            set
            {
                _EepWriteCycleReduction.SetValue(value);
            }
        }


        private void _init()
        {
            _EepDevErrorDetect = new Parameter<System.Boolean>(this, "EepDevErrorDetect");
            _EepDevErrorDetect.SetValue(false);
            _EepDriverIndex = new Parameter<System.Int64>(this, "EepDriverIndex");
            _EepUseInterrupts = new Parameter<System.Boolean>(this, "EepUseInterrupts");
            _EepUseInterrupts.SetValue(false);
            _EepVersionInfoApi = new Parameter<System.Boolean>(this, "EepVersionInfoApi");
            _EepVersionInfoApi.SetValue(false);
            _EepWriteCycleReduction = new Parameter<System.Boolean>(this, "EepWriteCycleReduction");
            _EepWriteCycleReduction.SetValue(false);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
                "EepDevErrorDetect",
                EnumPropertyType.Unknown,
                new string[] {"/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect"}
            ),
            new ContainerPropertyInformation(
                "EepDriverIndex",
                EnumPropertyType.Unknown,
                new string[] {"/torneTec_Sim/Eep/EepGeneral/EepDriverIndex"}
            ),
            new ContainerPropertyInformation(
                "EepUseInterrupts",
                EnumPropertyType.Unknown,
                new string[] {"/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts"}
            ),
            new ContainerPropertyInformation(
                "EepVersionInfoApi",
                EnumPropertyType.Unknown,
                new string[] {"/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi"}
            ),
            new ContainerPropertyInformation(
                "EepWriteCycleReduction",
                EnumPropertyType.Unknown,
                new string[] {"/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction"}
            )
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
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
