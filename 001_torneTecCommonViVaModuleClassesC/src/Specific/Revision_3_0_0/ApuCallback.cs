namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [Description("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
#region UUID, ShortName and MultiplicityAttributes for container ApuCallback
    [UUIDAttribute("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
    [ShortNameAttribute("ApuCallback")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
#endregion
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
    [Category("ApuCallback")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class ApuCallback : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IApuCallback
    {
        #region Parameter members

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ApuCallbackFcnName;

        #endregion

        #region Constructor(s)

        public ApuCallback() : base()
        {
            _init();
        }

        public ApuCallback(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) 
        {
            _init();
        }
        #endregion

        #region Parameter methods


        [Description("Name of the function that is called when the Apu triggers an event.")]
#region UUID, ShortName, DefinitionRef, OriginAttribute, MultiplicityAttributes, SymbolicNameValueAttribute, ParameterTypeAttribute and PropertyTypeAttribute for parameter ApuCallbackFcnName
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
#endregion
        [Category("ApuCallback")]
        [DefaultValue("")]
        public string ApuCallbackFcnName
        {
            get
            {
                return _ApuCallbackFcnName.GetValue();
            }

            set
            {
                _ApuCallbackFcnName.SetValue(value);
            }
        }
        #endregion

        #region Parameter Initializations

        private void _init()
        {
            _ApuCallbackFcnName = new Parameter<string>(this, "ApuCallbackFcnName");
        }
        #endregion
        #region IModuleContainer implementations

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("ApuCallbackFcnName", EnumPropertyType.Mandatory, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName" }),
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
