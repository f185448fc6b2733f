/*
 * Models the list container that owns the sector entries. It has no scalar settings, only one
 * child collection of FlsSector objects, which callers see as IContainers<IFlsSector>. _init
 * builds that collection from either constructor, and the static property table names it so that
 * GetPropertyInformation can report it.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
   using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0;
	/// <summary>
	///     List of flashable sectors and pages.
	/// </summary>
	[Category("FlsSectorList")]
	[Description("List of flashable sectors and pages.")]
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
	[ShortName("FlsSectorList")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.MODULE_CONFIGURATION)]
	public class FlsSectorList : ContainerBase, IFlsSectorList
	{
		#region Constructors

		public FlsSectorList() : base()
		{
			_init();
		}

		public FlsSectorList(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region Property Wrappers

		/// <summary>
		///     Configuration description of a flashable sector
		/// </summary>
		[Category("FlsSector")]
		[Description("Configuration description of a flashable sector")]
		[UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
		[ShortName("FlsSector")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
		[PropertyType(EnumPropertyType.VARIANT_PRE_COMPILE)]
		[Browsable(false)]
		public IContainers<IFlsSector> FlsSector
		{
			// There is no setter, so the collection object can't be swapped from outside; it is
			// created once in _init.
			get => this._FlsSector;
		}
		/// <summary>
		/// The field is typed with both the concrete class and its interface, while the property
		/// hands it out through the interface view only.
		/// </summary>
		private Containers<FlsSector,IFlsSector> _FlsSector;
		#endregion

		#region Initializing all parameter objects

		private void _init()
		{
			// Receives this list as its first argument, in the same way the parameter objects in
			// the other containers receive their owning container.
			this._FlsSector = new Containers<FlsSector,IFlsSector>(this, false);
		}

	   #endregion

		#region ContainerBase Members

		/// <summary>
		/// Returns one static array shared by all instances, holding a single entry for the sector
		/// collection.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => FlsSectorList.propertyInformation;

		private static readonly ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("FlsSector", EnumPropertyType.VARIANT_PRE_COMPILE, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector"})
		};
		#endregion
      #region IModuleContainer Members

      /// <summary>
      /// Explicit interface members that only forward to the inherited ContainerBase members.
      /// </summary>
      void IModuleContainer.SetName(string name) => this.SetName(name);

      bool IModuleContainer.CheckSetName(string name) => this.CheckSetName(name);

      string IModuleContainer.DefinitionReference => base.DefinitionReference;
      string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
      #endregion
   }
}
