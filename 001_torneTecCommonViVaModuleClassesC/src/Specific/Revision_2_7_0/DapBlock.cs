using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("DapBlock")]
	[Description("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
	[UUID("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
	[ShortName("DapBlock")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ModuleConfiguration)]
	public class DapBlock : ContainerBase, IDapBlock
	{
		public DapBlock()
		{
			_init();
		}

		public DapBlock(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		[Category("DapSignal")]
		[Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
		[UUID("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
		[ShortName("DapSignal")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
		[Browsable(false)]
		[PropertyType(EnumPropertyType.Container)]
		public IContainers<IDapSignal> DapSignal
		{
			get
			{
				return _DapSignal;
			}
		}
		


		private void _init()
		{
			_DapSignal = new Containers<DapSignal, IDapSignal>(this, false);
			
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation ("DapSignal", EnumPropertyType.Container, new string[]{ @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal" })
		};


		
		#region Private Containers

		Containers<DapSignal, IDapSignal> _DapSignal;
		#endregion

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




	}
}
