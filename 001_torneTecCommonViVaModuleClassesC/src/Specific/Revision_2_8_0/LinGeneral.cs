using System.Collections.Generic;

using System.ComponentModel;
using System.Xml.XPath;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinGeneral")]
    [Description("This container contains the parameters related to each LIN Driver Unit.")]
    [UUID("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
    [ShortName("LinGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainerDef)]
    public class LinGeneral : ContainerBase, ILinGeneral
    {
        private Parameter<bool> _LinDevErrorDetect;
        private Parameter<long> _LinIndex;
        private Parameter<long> _LinTimeoutDuration;
        private Parameter<bool> _LinVersionInfoApi;

        public LinGeneral()
        {
            _init();
        }

        public LinGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("LinGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Simple)]
        public bool LinDevErrorDetect
        {
            get
            {
                return _LinDevErrorDetect.GetValue();
            }
            set
            {
                _LinDevErrorDetect.SetValue(value);
            }
        }

        [Category("LinGeneral")]
        [Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinIndex")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Simple)]
        public long LinIndex
        {
            get
            {
                return _LinIndex.GetValue();
            }
            set
            {
                _LinIndex.SetValue(value);
            }
        }

        [Category("LinGeneral")]
        [Description("Specifies the maximum number of loops for blocking function until a timeout is raised in short term wait loops")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Simple)]
        public long LinTimeoutDuration
        {
            get
            {
                return _LinTimeoutDuration.GetValue();
            }
            set
            {
                _LinTimeoutDuration.SetValue(value);
            }
        }

        [Category("LinGeneral")]
        [Description("Switches the Lin_GetVersionInfo function ON or OFF.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Simple)]
        public bool LinVersionInfoApi
        {
            get
            {
                return _LinVersionInfoApi.GetValue();
            }
            set
            {
                _LinVersionInfoApi.SetValue(value);
            }
        }

        private void _init()
        {
            _LinDevErrorDetect = new Parameter<bool>(this, "LinDevErrorDetect");
            _LinDevErrorDetect.SetValue(false);
            _LinIndex = new Parameter<long>(this, "LinIndex");
            _LinTimeoutDuration = new Parameter<long>(this, "LinTimeoutDuration");
            _LinVersionInfoApi = new Parameter<bool>(this, "LinVersionInfoApi");
            _LinVersionInfoApi.SetValue(false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
             new ContainerPropertyInformation("LinDevErrorDetect", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect" }) , 
             new ContainerPropertyInformation("LinIndex", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinIndex" }) , 
             new ContainerPropertyInformation("LinTimeoutDuration", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration" }) , 
             new ContainerPropertyInformation("LinVersionInfoApi", EnumPropertyType.Simple, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi" })
        };
        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return Description;
            }
            set
            {
                Description = value;
            }
        }
    }
}
