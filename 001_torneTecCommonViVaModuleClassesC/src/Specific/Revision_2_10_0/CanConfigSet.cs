namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

	/// <summary>
	/// This container contains the configuration parameters and sub containers of the AUTOSAR Can module.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanConfigSet")]
	[Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
    [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
	[ShortNameAttribute("CanConfigSet")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.OPTIONAL)]
	public class CanConfigSet:ContainerBase, ICanConfigSet
	{

		#region Fields

		private Containers<CanController,ICanController> _CanController = null;
		private Containers<CanHardwareObject,ICanHardwareObject> _CanHardwareObject = null;
		#endregion
		#region Constructors, loading, initialization

		/// <summary>
		/// The parameterless constructor for Class
		/// </summary>
		public CanConfigSet ()
		{
			_init();
		}

		/// <summary>
		/// The constructor for ViVaNative Container which uses the ContainerHome as a parent
		/// </summary>
		public CanConfigSet (IContainerHome parent, string name):base(parent,name)
		{
			_init();
		}

		#endregion
		#region Properties, Indexers
		
		/// <summary>
		/// This container contains the configuration parameters of the CAN controller(s).
		/// </summary>
		[Category("CanController")]
		[Description("This container contains the configuration parameters of the CAN controller(s).")]
		[UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
		[ShortNameAttribute("CanController")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
		[PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public IContainers<ICanController> CanController
		{
			get { return _CanController; }
		}
			


		/// <summary>
		/// This container contains the configuration (parameters) of CAN Hardware Objects.
		/// </summary>
		[Category("CanHardwareObject")]
		[Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
		[UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
		[ShortNameAttribute("CanHardwareObject")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
		[PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public IContainers<ICanHardwareObject> CanHardwareObject
		{
			get { return _CanHardwareObject; }
		}
			
		#endregion

		private void _init()
		{
			_CanController = new Containers<CanController,ICanController>(this, false);
			_CanHardwareObject = new Containers<CanHardwareObject,ICanHardwareObject>(this, false);
		}
		
		/// <summary>
		/// get information about the properties of the container
		/// </summary>
		/// <returns>PropertyInformation</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation ()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("CanController", EnumPropertyType.CONTAINER,new [] {"/torneTec_Sim/Can/CanConfigSet/CanController"}),				new ContainerPropertyInformation("CanHardwareObject", EnumPropertyType.CONTAINER,new [] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject"}),				};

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
			get
			{
				return base.DefinitionReference;
			}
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
