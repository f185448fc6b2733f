namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{ 
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
	using System.ComponentModel;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanMainFunctionRWPeriods"), Description("This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
    [ShortName("CanMainFunctionRWPeriods")]
    [UUID("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainerDef)]
    public class CanMainFunctionRWPeriods : ContainerBase, ICanMainFunctionRWPeriods
    {
		private Parameter<Double> _CanMainFunctionPeriod;
		
        public CanMainFunctionRWPeriods() { _init(); }
        public CanMainFunctionRWPeriods(IContainerHome parent, String name) : base(parent, name) { _init(); }
        
		[Category("CanMainFunctionRWPeriods"), Description("This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module."), 
		DefaultValue(""), 
		Origin("AUTOSAR_ECUC"), 
		DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod"), LowerMultiplicity("1"), UpperMultiplicity("1"), 
		ParameterType(EnumParameterType.Float), 
		MinValueAttribute(@"0"), 
		SymbolicNameValue(false), 
		PropertyType(EnumPropertyType.Specification)]
		public Double CanMainFunctionPeriod { get { return this._CanMainFunctionPeriod.GetValue(); } set { this._CanMainFunctionPeriod.SetValue(value); } }
		
		private void _init() {
			this._CanMainFunctionPeriod = new Parameter<Double>(this, "CanMainFunctionPeriod");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
			
			new ContainerPropertyInformation("CanMainFunctionPeriod", EnumPropertyType.Specification, new string[] { "/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod" }) };

		void IModuleContainer.SetName(String name) { base.SetName(name); }

		bool IModuleContainer.CheckSetName(String name) { return base.CheckSetName(name); }

		String IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

		String IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
			
	}
}
