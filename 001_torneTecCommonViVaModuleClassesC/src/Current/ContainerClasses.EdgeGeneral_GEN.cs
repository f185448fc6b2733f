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

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.STANDARD)]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeGeneral")]
    [Category("EdgeGeneral")]
    [Description("")]
    [ShortName("EdgeGeneral")]
    [UUID("DSECUC:62da9a0c-8202-4ea3-824b-111eae8cfc22")]
    public class EdgeGeneral : ContainerBase, Interfaces.Current.IEdgeGeneral
    {
        public EdgeGeneral()
        {
            _init();
        }

        public EdgeGeneral(IContainerHome parent, string name)
            :base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
        ///</summary>
        [Category("EdgeGeneral")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("1")]
        [DefaultValue("")]
        [Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [Origin("AUTOSAR_ECUC")]
        [SymbolicNameValue(false)]
        [PropertyType(EnumPropertyType.PARAMETER)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect")]
        public bool EdgeDevErrorDetect
        {
            get
            {
                return _EdgeDevErrorDetect.GetValue();
            }
            set
            {
                _EdgeDevErrorDetect.SetValue(value);
            }
        }

        private void _init()
        {
		_EdgeDevErrorDetect = new Parameter<bool>(this, "EdgeDevErrorDetect");
        }

        private Parameter<bool> _EdgeDevErrorDetect;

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
            new ContainerPropertyInformation("EdgeDevErrorDetect", EnumPropertyType.PARAMETER, new[] {"/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect"})
        };
    }
}
