using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using IModuleInterfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using IWorkspace = torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiFunctionResultTypeExtension")]
    [Description("Sets a further description of the return type.")]
    [UUID("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
    [ShortName("RptSiFunctionResultTypeExtension")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Choices)]
    [ChoiceEnumerationName("ChoiceRptSiFunctionResultTypeExtension")]
    public class RptSiFunctionResultTypeExtension : ContainerBase, IWorkspace.IRptSiFunctionResultTypeExtension
    {
        private IModuleInterfaces.Current.EnumRptSiFunctionResultTypeExtension _EnumRptSiFunctionResultTypeExtension;
        private Containers<RptSiPrimitiveDataType, IWorkspace.IRptSiPrimitiveDataType> _RptSiPrimitiveDataType;
        private Containers<RptSiPointerDataType, IWorkspace.IRptSiPointerDataType> _RptSiPointerDataType;

        public RptSiFunctionResultTypeExtension()
        {
            _init();
        }

        public RptSiFunctionResultTypeExtension(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [PropertyType(EnumPropertyType.Choices)]
        public IModuleInterfaces.Current.EnumRptSiFunctionResultTypeExtension ChoiceRptSiFunctionResultTypeExtension
        {
            get { return _EnumRptSiFunctionResultTypeExtension; }
            set { _EnumRptSiFunctionResultTypeExtension = value; }
        }

        [Browsable(false)]
        public IModuleInterfaces.Current.EnumRptSiFunctionResultTypeExtension? NullableChoiceRptSiFunctionResultTypeExtension
        {
            get { return (IModuleInterfaces.Current.EnumRptSiFunctionResultTypeExtension?)GetChoices<IModuleInterfaces.Current.EnumRptSiFunctionResultTypeExtension>(); }
            set
            {
                if (value != null)
                {
                    _EnumRptSiFunctionResultTypeExtension = value.Value;
                    CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    DeleteChoicesContainer();
                }
            }
        }

        [Category("RptSiPrimitiveDataType")]
        [Description("Set this container to mark the return type as a primitive type.")]
        [UUID("")]
        [ShortName("RptSiPrimitiveDataType")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IWorkspace.IRptSiPrimitiveDataType> RptSiPrimitiveDataType
        {
            get { return _RptSiPrimitiveDataType; }
        }

        [Category("RptSiPointerDataType")]
        [Description("Set this container to mark the return type as a pointer.")]
        [UUID("")]
        [ShortName("RptSiPointerDataType")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IWorkspace.IRptSiPointerDataType> RptSiPointerDataType
        {
            get { return _RptSiPointerDataType; }
        }

        private void _init()
        {
            _RptSiPrimitiveDataType = new Containers<RptSiPrimitiveDataType, IWorkspace.IRptSiPrimitiveDataType>(this, false);
            _RptSiPointerDataType = new Containers<RptSiPointerDataType, IWorkspace.IRptSiPointerDataType>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("RptSiPrimitiveDataType", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType"}),
            new ContainerPropertyInformation("RptSiPointerDataType", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType"})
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
