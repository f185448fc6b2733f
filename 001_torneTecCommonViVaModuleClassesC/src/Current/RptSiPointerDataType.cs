using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using IModuleInterfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using IWorkspace = torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiPointerDataType")]
    [Description("Set this container to mark the return type as a pointer.")]
    [UUID("")]
    [ShortName("RptSiPointerDataType")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class RptSiPointerDataType : ContainerBase, IWorkspace.IRptSiPointerDataType
    {
        private Parameter<long> _RptSiPointerIndirection;

        public RptSiPointerDataType()
        {
            _init();
        }

        public RptSiPointerDataType(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("RptSiPointerDataType")]
        [Description("Sets the level of pointer indirection.")]
        [DefaultValue("1")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
        [MinValue("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long RptSiPointerIndirection
        {
            get { return _RptSiPointerIndirection.GetValue(); }
            set { _RptSiPointerIndirection.SetValue(value); }
        }

        private void _init()
        {
            _RptSiPointerIndirection = new Parameter<long>(this, "RptSiPointerIndirection");
            _RptSiPointerIndirection.SetValue(1);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("RptSiPointerIndirection", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"})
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
            get { return DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return Description; }
            set { Description = value; }
        }
    }
}
