namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	[Category("SabContainerContents")]
	[Description("[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
	[UUIDAttribute("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
	[ShortNameAttribute("SabContainerContents")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.UpdateChild)]
	public class SabContainerContents : ContainerBase, ISabContainerContents
	{
		private Containers<SabDependencyOnModule, ISabDependencyOnModule> _SabDependencyOnModule;

		private Containers<SabContainedModule, ISabContainedModule> _SabContainedModule;

		public SabContainerContents()
			: base()
		{
			this._init();
		}

		public SabContainerContents(IContainerHome parent, string name)
			: base(parent, name)
		{
			this._init();
		}

		[Category("SabDependencyOnModule")]
		[Description("[Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
		[UUIDAttribute("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
		[ShortNameAttribute("SabDependencyOnModule")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<ISabDependencyOnModule> SabDependencyOnModule { get { return this._SabDependencyOnModule; } }
		[Category("SabContainedModule")]
		[Description("[Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
		[UUIDAttribute("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
		[ShortNameAttribute("SabContainedModule")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<ISabContainedModule> SabContainedModule { get { return this._SabContainedModule; } }

		private void _init()
		{
			this._SabDependencyOnModule = new Containers<SabDependencyOnModule, ISabDependencyOnModule>(this, false);
			this._SabContainedModule = new Containers<SabContainedModule, ISabContainedModule>(this, false);

		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return SabContainerContents.propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
		    new ContainerPropertyInformation("SabDependencyOnModule", EnumPropertyType.Container, new[] {"/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule"}),
		    new ContainerPropertyInformation("SabContainedModule", EnumPropertyType.Container, new[] {"/torneTec_Sim/Sab/SabContainerContents/SabContainedModule"}),
		};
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

	}
}
