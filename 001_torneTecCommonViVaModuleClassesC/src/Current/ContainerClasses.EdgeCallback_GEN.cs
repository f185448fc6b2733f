namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Diagnostics.CodeAnalysis;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

    /// <summary>
    /// This container specifies the parameters to call a callback function on falling and rising edges.
    /// ( EmptyString = no callback) 
    ///</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.STANDARD)]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
    [Category("EdgeCallback")]
    [Description("This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) ")]
    [ShortName("EdgeCallback")]
    [UUID("DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
    public class EdgeCallback : ContainerBase, Interfaces.Current.IEdgeCallback
    {
        public EdgeCallback()
        {
            _init();
        }

        public EdgeCallback(IContainerHome parent, string name)
            :base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Name of the function that is called when the Edge Driver detects a rising edge.
        ///</summary>
        [Category("EdgeCallback")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        [DefaultValue("")]
        [Description("Name of the function that is called when the Edge Driver detects a rising edge.")]
        [Origin("AUTOSAR_ECUC")]
        [SymbolicNameValue(false)]
        [PropertyType(EnumPropertyType.PARAMETER)]
        [ParameterType(EnumParameterType.ECUC_STRING_PARAM_DEF)]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName")]
        public string EdgeRisingCallbackFcnName
        {
            get
            {
                return _EdgeRisingCallbackFcnName.GetValue();
            }
            set
            {
                _EdgeRisingCallbackFcnName.SetValue(value);
            }
        }
     
        /// <summary>
        /// Name of the function that is called when the Edge Driver detects a falling edge.
        ///</summary>
        [Category("EdgeCallback")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        [DefaultValue("")]
        [Description("Name of the function that is called when the Edge Driver detects a falling edge.")]
        [Origin("AUTOSAR_ECUC")]
        [SymbolicNameValue(false)]
        [PropertyType(EnumPropertyType.PARAMETER)]
        [ParameterType(EnumParameterType.ECUC_STRING_PARAM_DEF)]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName")]
        public string EdgeFallingCallbackFcnName
        {
            get
            {
                return _EdgeFallingCallbackFcnName.GetValue();
            }
            set
            {
                _EdgeFallingCallbackFcnName.SetValue(value);
            }
        }

        private void _init()
        {
		_EdgeRisingCallbackFcnName = new Parameter<string>(this, "EdgeRisingCallbackFcnName");
		_EdgeFallingCallbackFcnName = new Parameter<string>(this, "EdgeFallingCallbackFcnName");
        }

        private Parameter<string> _EdgeRisingCallbackFcnName;

        private Parameter<string> _EdgeFallingCallbackFcnName;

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("EdgeRisingCallbackFcnName", EnumPropertyType.PARAMETER, new[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName"}),
            new ContainerPropertyInformation("EdgeFallingCallbackFcnName", EnumPropertyType.PARAMETER, new[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName"})
        };
    }
}
