using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfGeneral")]
    [Description("")]
    [UUID("DSECUC:e8daf1b5-5e76-4713-952f-7acf97533482")]
    [ShortName("LinIfGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ECModuleConfigurationValues)]
    public class LinIfGeneral : ContainerBase, ILinIfGeneral
    {
        private Parameter<bool> _LinIfDevErrorDetect;
        private Parameter<bool> _LinIfMultipleDriversSupported;
        private Parameter<bool> _LinIfNcOptionalRequestSupported;
        private Parameter<bool> _LinIfTpSupported;
        private Parameter<bool> _LinIfVersionInfoApi;

        public LinIfGeneral()
        {
            _init();
        }

        public LinIfGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("LinIfGeneral")]
        [Description(@"Switches the Development Error Detection and Notification ON or OFF.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Value)]
        public bool LinIfDevErrorDetect
        {
            get { return _LinIfDevErrorDetect.GetValue(); }
            set { _LinIfDevErrorDetect.SetValue(value); }
        }

        [Category("LinIfGeneral")]
        [Description(@"States if multiple drivers are included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple drivers are not used.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Value)]
        public bool LinIfMultipleDriversSupported
        {
            get { return _LinIfMultipleDriversSupported.GetValue(); }
            set { _LinIfMultipleDriversSupported.SetValue(value); }
        }

        [Category("LinIfGeneral")]
        [Description(@"States if the node configuration commands Assign NAD and Conditional Change NAD are supported.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Value)]
        public bool LinIfNcOptionalRequestSupported
        {
            get { return _LinIfNcOptionalRequestSupported.GetValue(); }
            set { _LinIfNcOptionalRequestSupported.SetValue(value); }
        }

        [Category("LinIfGeneral")]
        [Description(@"States if the TP is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the TP is not used.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Value)]
        public bool LinIfTpSupported
        {
            get { return _LinIfTpSupported.GetValue(); }
            set { _LinIfTpSupported.SetValue(value); }
        }

        [Category("LinIfGeneral")]
        [Description(@"Switches the LinIf_GetVersionInfo function ON or OFF.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Value)]
        public bool LinIfVersionInfoApi
        {
            get { return _LinIfVersionInfoApi.GetValue(); }
            set { _LinIfVersionInfoApi.SetValue(value); }
        }

        private void _init()
        {
            _LinIfDevErrorDetect = new Parameter<bool>(this, "LinIfDevErrorDetect");
            _LinIfDevErrorDetect.SetValue(false);
            _LinIfMultipleDriversSupported = new Parameter<bool>(this, "LinIfMultipleDriversSupported");
            _LinIfMultipleDriversSupported.SetValue(false);
            _LinIfNcOptionalRequestSupported = new Parameter<bool>(this, "LinIfNcOptionalRequestSupported");
            _LinIfNcOptionalRequestSupported.SetValue(false);
            _LinIfTpSupported = new Parameter<bool>(this, "LinIfTpSupported");
            _LinIfTpSupported.SetValue(false);
            _LinIfVersionInfoApi = new Parameter<bool>(this, "LinIfVersionInfoApi");
            _LinIfVersionInfoApi.SetValue(false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfDevErrorDetect", EnumPropertyType.Value, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect"}),
            new ContainerPropertyInformation("LinIfMultipleDriversSupported", EnumPropertyType.Value, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported"}),
            new ContainerPropertyInformation("LinIfNcOptionalRequestSupported", EnumPropertyType.Value, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported"}),
            new ContainerPropertyInformation("LinIfTpSupported", EnumPropertyType.Value, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported"}),
            new ContainerPropertyInformation("LinIfVersionInfoApi", EnumPropertyType.Value, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi"})
        };

        #region IModuleContainer interface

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
