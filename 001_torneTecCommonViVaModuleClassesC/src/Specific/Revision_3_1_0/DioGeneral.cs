#pragma warning disable 0169, 1591, 1633
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioGeneral")]
    [Description("General DIO module configuration parameters.")]
    [UUID("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
    [ShortName("DioGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Dio/DioGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Unspecified)]
    public class DioGeneral : ContainerBase, IDioGeneral
    {
        private Parameter<bool> _DioDevErrorDetect;
        private Parameter<bool> _DioFlipChannelApi;
        private Parameter<bool> _DioVersionInfoApi;

        public DioGeneral()
        {
            _init();
        }

        public DioGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("DioGeneral")]
        [Description(@"Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Unspecified)]
        public bool DioDevErrorDetect { get => _DioDevErrorDetect.GetValue(); set => _DioDevErrorDetect.SetValue(value); }

        [Category("DioGeneral")]
        [Description(@"Adds / removes the service Dio_FlipChannel() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Unspecified)]
        public bool DioFlipChannelApi { get => _DioFlipChannelApi.GetValue(); set => _DioFlipChannelApi.SetValue(value); }

        [Category("DioGeneral")]
        [Description(@"Adds / removes the service Dio_ GetVersionInfo() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Unspecified)]
        public bool DioVersionInfoApi { get => _DioVersionInfoApi.GetValue(); set => _DioVersionInfoApi.SetValue(value); }

        private void _init()
        {
            _DioDevErrorDetect = new Parameter<bool>(this, "DioDevErrorDetect");
            _DioFlipChannelApi = new Parameter<bool>(this, "DioFlipChannelApi");
            _DioVersionInfoApi = new Parameter<bool>(this, "DioVersionInfoApi");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation(@"DioDevErrorDetect", EnumPropertyType.Unspecified, new List<string>(new string[] { @"/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect" }))
                , new ContainerPropertyInformation(@"DioFlipChannelApi", EnumPropertyType.Unspecified, new List<string>(new string[] { @"/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi" }))
                , new ContainerPropertyInformation(@"DioVersionInfoApi", EnumPropertyType.Unspecified, new List<string>(new string[] { @"/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi" }))
            };

        #region explicit interface implementation
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion explicit interface implementation
    }
}
