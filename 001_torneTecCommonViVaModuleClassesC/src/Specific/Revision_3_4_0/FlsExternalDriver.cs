/*
 * Models one optional configuration container that holds a list of string references. It exposes
 * the list read-only through IFlsExternalDriver and describes it to the base class through a
 * static property table. Both constructors run _init, so the list exists before any caller reads
 * FlsSpiReference. The container's place in the tree comes only from the parent and name passed to
 * the base constructor.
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
	///     This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
	/// </summary>
	[Category("FlsExternalDriver")]
	[Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
	[ShortName("FlsExternalDriver")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.MODULE_CONFIGURATION)]
	public class FlsExternalDriver : ContainerBase, IFlsExternalDriver
	{
		#region All parameters of this container as private variable

		/// <summary>
		/// Holds the reference entries as strings; it is assigned only in _init, so every read of
		/// the property returns the same list object for the life of the container.
		/// </summary>
		private Parameters<string> _FlsSpiReference;

		#endregion

		#region Constructors

		public FlsExternalDriver() : base()
		{
			// Without this call the field stays null, and FlsSpiReference would hand back null to
			// its callers.
			_init();
		}

		/// <summary>
		/// Same setup as the parameterless constructor; the parent and name are passed to the base
		/// class before the list is built.
		/// </summary>
		public FlsExternalDriver(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region Property Wrappers

		/// <summary>
		///     Reference to SPI sequence (required for external Flash drivers).
		/// </summary>
		[Category("FlsExternalDriver")]
		[Description("Reference to SPI sequence (required for external Flash drivers).")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("FlsSpiReference [1...inf]")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.VARIANT_POST_BUILD)]
		[DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> FlsSpiReference
		{
			// There is no setter, so the list object itself can't be replaced from outside this
			// class.
			get => this._FlsSpiReference;
		}
		#endregion

		#region Initializing all parameter objects

		private void _init()
		{
			this._FlsSpiReference = new Parameters<string>(this, "FlsSpiReference", false);
		}

	   #endregion

		#region ContainerBase Members

		/// <summary>
		/// Returns one static array shared by all instances; its single entry repeats the
		/// property's name, property type and definition path as given in the attributes above.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => FlsExternalDriver.propertyInformation;

		private static readonly ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("FlsSpiReference", EnumPropertyType.VARIANT_POST_BUILD, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference"})
		};
		#endregion
      #region IModuleContainer Members

      /// <summary>
      /// These IModuleContainer members are implemented explicitly and only forward to the
      /// inherited members, so they are reached through an IModuleContainer reference and add no
      /// behaviour of their own.
      /// </summary>
      void IModuleContainer.SetName(string name) => this.SetName(name);

      bool IModuleContainer.CheckSetName(string name) => this.CheckSetName(name);

      string IModuleContainer.DefinitionReference => base.DefinitionReference;
      string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
      #endregion
   }
}
