using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EdgeCallback")]
    [Description("This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) ")]
    [UUID("DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
    [ShortName("EdgeCallback")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Parameters)]
    public class EdgeCallback : ContainerBase, IEdgeCallback, IModuleContainer
    {
        private Parameter<string> _EdgeRisingCallbackFcnName;
        private Parameter<string> _EdgeFallingCallbackFcnName;
        
        public EdgeCallback()
        {
            _init();
        }

        public EdgeCallback(IContainerHome parent, string name)
        :  base(parent, name)
        {
            _init();
        }

        [Category("EdgeCallback")]
        [Description("Name of the function that is called when the Edge Driver detects a rising edge.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Attribute)]
        public string EdgeRisingCallbackFcnName
        {
            get { return _EdgeRisingCallbackFcnName.GetValue(); }
            set { _EdgeRisingCallbackFcnName.SetValue(value); }
        }

        [Category("EdgeCallback")]
        [Description("Name of the function that is called when the Edge Driver detects a falling edge.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Attribute)]
        public string EdgeFallingCallbackFcnName
        {
            get { return _EdgeFallingCallbackFcnName.GetValue(); }
            set { _EdgeFallingCallbackFcnName.SetValue(value); }
        }

        private void _init()
        {
            _EdgeRisingCallbackFcnName = new Parameter<string>(this, "EdgeRisingCallbackFcnName");
            _EdgeFallingCallbackFcnName = new Parameter<string>(this, "EdgeFallingCallbackFcnName");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("EdgeRisingCallbackFcnName", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName"}),
            new ContainerPropertyInformation("EdgeFallingCallbackFcnName", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName"}),
        };

        #region IModuleContainer Members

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
            get { return base.DefinitionReference;  }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
