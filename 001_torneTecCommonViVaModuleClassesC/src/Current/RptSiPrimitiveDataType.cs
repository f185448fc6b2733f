using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using IModuleInterfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using IWorkspace = torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiPrimitiveDataType")]
    [Description("Set this container to mark the return type as a primitive type.")]
    [UUID("")]
    [ShortName("RptSiPrimitiveDataType")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class RptSiPrimitiveDataType : ContainerBase, IWorkspace.IRptSiPrimitiveDataType
    {

        public RptSiPrimitiveDataType()
        {
            _init();
        }

        public RptSiPrimitiveDataType(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[0];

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
