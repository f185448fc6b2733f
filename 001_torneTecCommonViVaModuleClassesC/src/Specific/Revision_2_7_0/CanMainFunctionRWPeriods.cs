using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.NamespacePrefix)]
    [UUID("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
    [ShortName("CanMainFunctionRWPeriods")]
    [Category("CanMainFunctionRWPeriods")]
    [Description("This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
    [Browsable(false)]
    public class CanMainFunctionRWPeriods : ContainerBase, ICanMainFunctionRWPeriods
    {
		#region "Private variables"
		private Parameter<double> _CanMainFunctionPeriod;
		#endregion
		#region "Constructor"
        public CanMainFunctionRWPeriods() : base()
        {
			_init();
        }
        public CanMainFunctionRWPeriods(IContainerHome parent, string name) : base(parent, name)
        {
			_init();
        }
		#endregion
		#region "Container-Id property"
		#endregion
		#region "Properties"
		[Category("CanMainFunctionRWPeriods")]
		[Description("This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.ConfParameter)]
        public double CanMainFunctionPeriod
        {
            get { return _CanMainFunctionPeriod.GetValue(); }
            set { _CanMainFunctionPeriod.SetValue(value); }
        }
		#endregion
		#region "Private routines"
		private void _init()
		{
			_CanMainFunctionPeriod = new Parameter<double>(this, "CanMainFunctionPeriod");
		}
		#endregion
		#region "Public routines"
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("CanMainFunctionPeriod", EnumPropertyType.ConfParameter, new List<string> { "/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod" }),
        };
		#endregion
		#region IModuleContainer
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
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
		#endregion
    }
}
