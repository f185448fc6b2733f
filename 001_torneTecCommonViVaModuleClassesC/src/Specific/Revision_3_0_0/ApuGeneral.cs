namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [Description("General Angular processing unit module configuration parameters.")]
#region UUID, ShortName and MultiplicityAttributes for container ApuGeneral
    [UUIDAttribute("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
    [ShortNameAttribute("ApuGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
#endregion
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral")]
    [Category("ApuGeneral")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class ApuGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IApuGeneral
    {
        #region Parameter members

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _ApuDevErrorDetect;

        #endregion

        #region Constructor(s)

        public ApuGeneral() : base()
        {
            _init();
        }

        public ApuGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) 
        {
            _init();
        }
        #endregion

        #region Parameter methods


        [Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
#region UUID, ShortName, DefinitionRef, OriginAttribute, MultiplicityAttributes, SymbolicNameValueAttribute, ParameterTypeAttribute and PropertyTypeAttribute for parameter ApuDevErrorDetect
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
#endregion
        [Category("ApuGeneral")]
        [DefaultValue("")]
        public bool ApuDevErrorDetect
        {
            get
            {
                return _ApuDevErrorDetect.GetValue();
            }

            set
            {
                _ApuDevErrorDetect.SetValue(value);
            }
        }
        #endregion

        #region Parameter Initializations

        private void _init()
        {
            _ApuDevErrorDetect = new Parameter<bool>(this, "ApuDevErrorDetect");
        }
        #endregion
        #region IModuleContainer implementations

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("ApuDevErrorDetect", EnumPropertyType.Mandatory, new string[] { "/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect" }),
        };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            //__suppress_emit_virtual_methods_warning__
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            //__suppress_emit_virtual_methods_warning__
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                //__suppress_emit_virtual_methods_warning__
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                //__suppress_emit_virtual_methods_warning__
                return base.Description;
            }
            set
            {
                //__suppress_emit_virtual_methods_warning__
                base.Description = value;
            }
        }

        #endregion
    }
}
