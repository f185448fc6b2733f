using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EdgeGeneral")]
    [Description("")]
    [UUID("")]
    [ShortName("EdgeGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Parameters)]
    public class EdgeGeneral : ContainerBase, IEdgeGeneral, IModuleContainer
    {
        private Parameter<bool> _EdgeDevErrorDetect;
        
        public EdgeGeneral()
        {
            _init();
        }

        public EdgeGeneral(IContainerHome parent, string name)
        :  base(parent, name)
        {
            _init();
        }

        [Category("EdgeGeneral")]
        [Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Attribute)]
        public bool EdgeDevErrorDetect
        {
            get { return _EdgeDevErrorDetect.GetValue(); }
            set { _EdgeDevErrorDetect.SetValue(value); }
        }

        private void _init()
        {
            _EdgeDevErrorDetect = new Parameter<bool>(this, "EdgeDevErrorDetect");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("EdgeDevErrorDetect", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect"}),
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
