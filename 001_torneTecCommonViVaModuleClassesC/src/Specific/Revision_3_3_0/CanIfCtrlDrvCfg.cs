namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
	using System.ComponentModel;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfCtrlDrvCfg")]
    [Description("Configuration parameters for all the underlying CAN Driver modules are aggregated under this container. For each CAN Driver module a seperate instance of this container has to be provided.")]
    [ShortName("CanIfCtrlDrvCfg")]
    [UUID("DSECUC:9f06f9b0-28f4-47a1-8b9c-3569b0b4e5ab")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainerDef)]
    public class CanIfCtrlDrvCfg : ContainerBase, ICanIfCtrlDrvCfg
    {
		private Parameter<String> _CanIfCtrlDrvInitHohConfigRef;
		private Parameter<String> _CanIfCtrlDrvNameRef;
		private Containers<CanIfCtrlCfg, ICanIfCtrlCfg> _CanIfCtrlCfg;
		
        public CanIfCtrlDrvCfg() { _init(); }
        public CanIfCtrlDrvCfg(IContainerHome parent, String name) : base(parent, name) { _init(); }
        
		[Category("CanIfCtrlDrvCfg"), Description("Reference to the Init Hoh Configuration"), 
		DefaultValue(""), 
		Origin("AUTOSAR_ECUC"), 
		DefinitionRef("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvInitHohConfigRef"), LowerMultiplicityAttribute("1"), UpperMultiplicity("1"), 
		ParameterType(EnumParameterType.Reference), 
		PropertyType(EnumPropertyType.NodeReference),
		DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfInitCfg/CanIfInitHohCfg", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public String CanIfCtrlDrvInitHohConfigRef { get { return this._CanIfCtrlDrvInitHohConfigRef.GetValue(); } set { this._CanIfCtrlDrvInitHohConfigRef.SetValue(value); } }
	
		[Category("CanIfCtrlDrvCfg"), Description("CAN Interface Driver Reference."), 
		DefaultValue(""), 
		Origin("AUTOSAR_ECUC"), 
		DefinitionRef("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvNameRef"), LowerMultiplicityAttribute("1"), UpperMultiplicity("1"), 
		ParameterType(EnumParameterType.Reference), 
		PropertyType(EnumPropertyType.NodeReference),
		DestinationRef("/AUTOSAR/EcucDefs/Can/CanGeneral", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public String CanIfCtrlDrvNameRef { get { return this._CanIfCtrlDrvNameRef.GetValue(); } set { this._CanIfCtrlDrvNameRef.SetValue(value); } }
		
		[Category("CanIfCtrlCfg"), Description("This container contains the configuration (parameters) of an adressed CAN controller by an underlying CAN Driver module. This container is configurable per CAN controller."), 
		ShortName("CanIfCtrlCfg"), UUID("DSECUC:26aa2f8b-36b1-4832-9837-a7a62f6c4a03"), 
		DefinitionRef("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg"), 
		PropertyType(EnumPropertyType.Containment), 
		LowerMultiplicityAttribute("1"), 
		UpperMultiplicity(""),
		Browsable(false)]
		public IContainers<ICanIfCtrlCfg> CanIfCtrlCfg { get { return this._CanIfCtrlCfg; } }

		private void _init() {
			this._CanIfCtrlDrvInitHohConfigRef = new Parameter<string>(this, "CanIfCtrlDrvInitHohConfigRef");
			this._CanIfCtrlDrvNameRef = new Parameter<string>(this, "CanIfCtrlDrvNameRef");
			this._CanIfCtrlCfg = new Containers<CanIfCtrlCfg, ICanIfCtrlCfg>(this, false);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
			
			new ContainerPropertyInformation("CanIfCtrlDrvInitHohConfigRef", EnumPropertyType.NodeReference, new string[] { "/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvInitHohConfigRef" })
			,
			new ContainerPropertyInformation("CanIfCtrlDrvNameRef", EnumPropertyType.NodeReference, new string[] { "/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvNameRef" })
			,
			new ContainerPropertyInformation("CanIfCtrlCfg", EnumPropertyType.Containment, new string[] { "/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg" }) };

		void IModuleContainer.SetName(String name) { base.SetName(name); }

		bool IModuleContainer.CheckSetName(String name) { return base.CheckSetName(name); }

		String IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

		String IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
		
	}
}
