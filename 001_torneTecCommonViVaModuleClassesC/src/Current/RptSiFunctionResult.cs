using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using IModuleInterfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using IWorkspace = torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiFunctionResult")]
    [Description("Defines the result of the function.")]
    [UUID("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
    [ShortName("RptSiFunctionResult")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class RptSiFunctionResult : ContainerBase, IWorkspace.IRptSiFunctionResult
    {
        private Parameter<IModuleInterfaces.Current.EnumRptSiFunctionReturnType> _RptSiFunctionReturnType;
        private Container<RptSiFunctionResultTypeExtension> _RptSiFunctionResultTypeExtension;

        public RptSiFunctionResult()
        {
            _init();
        }

        public RptSiFunctionResult(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("RptSiFunctionResult")]
        [Description("")]
        [DefaultValue("Void")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public IModuleInterfaces.Current.EnumRptSiFunctionReturnType RptSiFunctionReturnType
        {
            get { return _RptSiFunctionReturnType.GetValue(); }
            set { _RptSiFunctionReturnType.SetValue(value); }
        }

        [Category("RptSiFunctionResultTypeExtension")]
        [Description("Sets a further description of the return type.")]
        [UUID("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
        [ShortName("RptSiFunctionResultTypeExtension")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
        [PropertyType(EnumPropertyType.Container)]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
        [Browsable(false)]
        public IWorkspace.IRptSiFunctionResultTypeExtension RptSiFunctionResultTypeExtension
        {
            get { return (IWorkspace.IRptSiFunctionResultTypeExtension)_RptSiFunctionResultTypeExtension.Item; }
        }

        private void _init()
        {
            _RptSiFunctionReturnType = new Parameter<IModuleInterfaces.Current.EnumRptSiFunctionReturnType>(this, "RptSiFunctionReturnType");
            _RptSiFunctionReturnType.SetValue(IModuleInterfaces.Current.EnumRptSiFunctionReturnType.Item_Void);
            _RptSiFunctionResultTypeExtension = new Container<RptSiFunctionResultTypeExtension>(this);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("RptSiFunctionReturnType", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType"}),
            new ContainerPropertyInformation("RptSiFunctionResultTypeExtension", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension",
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType",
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
