using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	///<summary>All DapSignals that are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.
	///</summary>
	[ContainerType(EnumContainerType.ModuleRoot)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
	[ShortName("DapBlock")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
	[Category("DapBlock")]
	[Description("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
	[Browsable(false)] // do not display container in ConfigurationDesk because it is a root container and has no in-/out-ports
	public class DapBlock: ContainerBase, IDapBlock
	{
		#region Constants and Readonly Variables
		static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("DapSignal", EnumPropertyType.ConfigurationContainer, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal" }),
			new ContainerPropertyInformation("DapBinarySignal", EnumPropertyType.ConfigurationContainer, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal" })
		};
		#endregion

		#region Fields
		private Containers<DapSignal, IDapSignal> _DapSignal;
		private Containers<DapBinarySignal, IDapBinarySignal> _DapBinarySignal;
		#endregion

		#region Constructors
		public DapBlock()
		{
			_init();
		}
		public DapBlock(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		#endregion

		#region Properties
		[Category("DapSignal")]
		[Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
		[UUID("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
		[ShortName("DapSignal")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
		[PropertyType(EnumPropertyType.ConfigurationContainer)]
		[Browsable(false)]
		public IContainers<IDapSignal> DapSignal { get { return _DapSignal; } }

		[Category("DapBinarySignal")]
		[Description("Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.")]
		[UUID("")]
		[ShortName("DapBinarySignal")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
		[PropertyType(EnumPropertyType.ConfigurationContainer)]
		[Browsable(false)]
		public IContainers<IDapBinarySignal> DapBinarySignal { get { return _DapBinarySignal; } }
		#endregion

		#region Methods
		private void _init()
		{
			_DapSignal = new Containers<DapSignal, IDapSignal>(this, false);
			_DapBinarySignal = new Containers<DapBinarySignal, IDapBinarySignal>(this, false);
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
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
		#endregion
	}
}
