namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
	using System.ComponentModel;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIf")]
    [Description("This container includes all necessary configuration sub-containers according the CAN Interface configuration structure.")]
    [ShortName("CanIf")]
    [UUID("DSECUC:ee8396b7-493a-499a-936e-120d45052b7b")]
    [DefinitionRef("/torneTec_Sim/CanIf")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicity("1")]
    [SupportedConfigVariant("VARIANT-LINK-TIME")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class CanIf : Module, ICanIf, ICanIf_CanIfCtrlDrvCfg, ICanIf_CanIfDispatchCfg, ICanIf_CanIfInitCfg, 
			ICanIf_CanIfPrivateCfg, ICanIf_CanIfPublicCfg
    {
		private Containers<CanIfCtrlDrvCfg, ICanIfCtrlDrvCfg> _CanIfCtrlDrvCfg;
		private Container<CanIfDispatchCfg> _CanIfDispatchCfg;
		private Container<CanIfInitCfg> _CanIfInitCfg;
		private Container<CanIfPrivateCfg> _CanIfPrivateCfg;
		private Container<CanIfPublicCfg> _CanIfPublicCfg;
		
        public CanIf(ModuleManager moduleManager) : base(moduleManager)
        {
            this.NamespaceURI = @"http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/CanIf";
			this.DefinitionReference = @"/torneTec_Sim/CanIf";
			this.parameterDefinitionVersion = @"3.3.0";
			
				this._CanIfCtrlDrvCfg = new Containers<CanIfCtrlDrvCfg, ICanIfCtrlDrvCfg>(this, false);
				this._CanIfDispatchCfg = new Container<CanIfDispatchCfg>(this);
				this._CanIfInitCfg = new Container<CanIfInitCfg>(this);
				this._CanIfPrivateCfg = new Container<CanIfPrivateCfg>(this);
				this._CanIfPublicCfg = new Container<CanIfPublicCfg>(this);
			
		}
		
		public override Type ImplementedInterface => typeof(ICanIf);
        
		[Category("CanIfCtrlDrvCfg"), Description("Configuration parameters for all the underlying CAN Driver modules are aggregated under this container. For each CAN Driver module a seperate instance of this container has to be provided."), 
		ShortName("CanIfCtrlDrvCfg"), UUID("DSECUC:9f06f9b0-28f4-47a1-8b9c-3569b0b4e5ab"), 
		DefinitionRef("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg"), 
		PropertyType(EnumPropertyType.Containment), 
		LowerMultiplicityAttribute("1"), 
		UpperMultiplicity(""),
		Browsable(false)]
		public IContainers<ICanIfCtrlDrvCfg> CanIfCtrlDrvCfg { get { return this._CanIfCtrlDrvCfg; } }
	
		[Category("CanIfDispatchCfg"), Description("Callback functions provided by upper layer modules of the CanIf. The callback functions defined in this container are common to all configured CAN Driver / CAN Transceiver Driver modules."), 
		ShortName("CanIfDispatchCfg"), UUID("DSECUC:52d24d08-009a-436a-9447-7dd6bfc13ef3"), 
		DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchCfg"), 
		PropertyType(EnumPropertyType.Containment), 
		LowerMultiplicityAttribute("1"), 
		UpperMultiplicity("1"),
		Browsable(false)]
		public ICanIfDispatchCfg CanIfDispatchCfg { get { return this._CanIfDispatchCfg.Item; } }
	
		[Category("CanIfInitCfg"), Description("This container contains the init parameters of the CAN Interface."), 
		ShortName("CanIfInitCfg"), UUID("DSECUC:915a018f-6868-45ce-a96c-fa1c5fcc5469"), 
		DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg"), 
		PropertyType(EnumPropertyType.Containment), 
		LowerMultiplicityAttribute("1"), 
		UpperMultiplicity("1"),
		Browsable(false)]
		public ICanIfInitCfg CanIfInitCfg { get { return this._CanIfInitCfg.Item; } }
	
		[Category("CanIfPrivateCfg"), Description("This container contains the private configuration (parameters) of the CAN Interface."), 
		ShortName("CanIfPrivateCfg"), UUID("DSECUC:8ea629b5-6b30-40e5-aa3e-382d95ee9295"), 
		DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateCfg"), 
		PropertyType(EnumPropertyType.Containment), 
		LowerMultiplicityAttribute("1"), 
		UpperMultiplicity("1"),
		Browsable(false)]
		public ICanIfPrivateCfg CanIfPrivateCfg { get { return this._CanIfPrivateCfg.Item; } }
	
		[Category("CanIfPublicCfg"), Description("This container contains the public configuration (parameters) of the CAN Interface."), 
		ShortName("CanIfPublicCfg"), UUID("DSECUC:0207ccc4-e24d-4662-9d1f-6da8bbe10306"), 
		DefinitionRef("/torneTec_Sim/CanIf/CanIfPublicCfg"), 
		PropertyType(EnumPropertyType.Containment), 
		LowerMultiplicityAttribute("1"), 
		UpperMultiplicity("1"),
		Browsable(false)]
		public ICanIfPublicCfg CanIfPublicCfg { get { return this._CanIfPublicCfg.Item; } }
	

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
			
			new ContainerPropertyInformation("CanIfCtrlDrvCfg", EnumPropertyType.Containment, new string[] { "/torneTec_Sim/CanIf/CanIfCtrlDrvCfg" })
			,
			new ContainerPropertyInformation("CanIfDispatchCfg", EnumPropertyType.Containment, new string[] { "/torneTec_Sim/CanIf/CanIfDispatchCfg" })
			,
			new ContainerPropertyInformation("CanIfInitCfg", EnumPropertyType.Containment, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg" })
			,
			new ContainerPropertyInformation("CanIfPrivateCfg", EnumPropertyType.Containment, new string[] { "/torneTec_Sim/CanIf/CanIfPrivateCfg" })
			,
			new ContainerPropertyInformation("CanIfPublicCfg", EnumPropertyType.Containment, new string[] { "/torneTec_Sim/CanIf/CanIfPublicCfg" }) };
		
	}
}
