/*
 * Models one sector entry with four integer settings: how many consecutive sectors share the
 * layout, the page size, the sector size and the start address. Each setting lives in its own
 * Parameter<long> object, which _init creates from either constructor. The public properties pass
 * reads and writes straight through GetValue and SetValue. The static property table lists the
 * same four names with their definition paths and is what GetPropertyInformation returns.
 * FlsSectorList keeps these objects in a collection typed Containers<FlsSector, IFlsSector>.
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
	///     Configuration description of a flashable sector
	/// </summary>
	[Category("FlsSector")]
	[Description("Configuration description of a flashable sector")]
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
	[ShortName("FlsSector")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.MODULE_CONFIGURATION)]
	public class FlsSector : ContainerBase, IFlsSector
	{
		#region All parameters of this container as private variable

		/// <summary>
		/// The fields are long although the attributes cap the values at 65535 or 4294967295; an
		/// int tops out at 2147483647, so only a wider type holds the full unsigned 32-bit range.
		/// </summary>
		private Parameter<long> _FlsNumberOfSectors;
		private Parameter<long> _FlsPageSize;
		private Parameter<long> _FlsSectorSize;
		private Parameter<long> _FlsSectorStartaddress;

		#endregion

		#region Constructors

		public FlsSector() : base()
		{
			// Must run before any property is used; skipping it would leave all four fields null,
			// and every getter or setter would then throw a NullReferenceException.
			_init();
		}

		public FlsSector(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region Property Wrappers

		/// <summary>
		///     Number of continuous sectors with identical values for FlsSectorSize and
		/// </summary>
		[Category("FlsSector")]
		[Description("Number of continuous sectors with identical values for FlsSectorSize and")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.BOTH)]
		public long FlsNumberOfSectors
		{
			// The accessors only delegate to the Parameter object; nothing in this class compares
			// the value with the MinValue and MaxValue attributes.
			get => this._FlsNumberOfSectors.GetValue();
			set
			{
				this._FlsNumberOfSectors.SetValue(value);
			}
		}

		/// <summary>
		///     Size of one page of this sector.
		/// </summary>
		[Category("FlsSector")]
		[Description("Size of one page of this sector.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.BOTH)]
		public long FlsPageSize
		{
			// Like the other sizes, the page size is declared with the range 0 to 4294967295, so
			// any unsigned 32-bit value fits the long property.
			get => this._FlsPageSize.GetValue();
			set
			{
				this._FlsPageSize.SetValue(value);
			}
		}

		/// <summary>
		///     Size of this sector.
		/// </summary>
		[Category("FlsSector")]
		[Description("Size of this sector.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.BOTH)]
		public long FlsSectorSize
		{
			get => this._FlsSectorSize.GetValue();
			set
			{
				this._FlsSectorSize.SetValue(value);
			}
		}

		/// <summary>
		///     Start address of this sector.
		/// </summary>
		[Category("FlsSector")]
		[Description("Start address of this sector.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.BOTH)]
		public long FlsSectorStartaddress
		{
			// The start address shares the 0 to 4294967295 limits, so the largest declared address
			// is 0xFFFFFFFF.
			get => this._FlsSectorStartaddress.GetValue();
			set
			{
				this._FlsSectorStartaddress.SetValue(value);
			}
		}

		#endregion

		#region Initializing all parameter objects

		private void _init()
		{
			// The name strings passed here match the property names and the entries in
			// propertyInformation. Renaming a property without changing both copies of the string
			// would leave them out of step.
			this._FlsNumberOfSectors = new Parameter<long>(this, "FlsNumberOfSectors");
			this._FlsPageSize = new Parameter<long>(this, "FlsPageSize");
			this._FlsSectorSize = new Parameter<long>(this, "FlsSectorSize");
			this._FlsSectorStartaddress = new Parameter<long>(this, "FlsSectorStartaddress");
		}

	   #endregion

		#region ContainerBase Members

		/// <summary>
		/// Returns the same static array for every sector instance, with the four entries in the
		/// order the properties are declared.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => FlsSector.propertyInformation;

		private static readonly ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("FlsNumberOfSectors", EnumPropertyType.BOTH, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors"}),
			new ContainerPropertyInformation("FlsPageSize", EnumPropertyType.BOTH, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize"}),
			new ContainerPropertyInformation("FlsSectorSize", EnumPropertyType.BOTH, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize"}),
			new ContainerPropertyInformation("FlsSectorStartaddress", EnumPropertyType.BOTH, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress"})
		};
		#endregion
      #region IModuleContainer Members

      /// <summary>
      /// Explicit interface members that only forward to the inherited SetName, CheckSetName,
      /// DefinitionReference and Description.
      /// </summary>
      void IModuleContainer.SetName(string name) => this.SetName(name);

      bool IModuleContainer.CheckSetName(string name) => this.CheckSetName(name);

      string IModuleContainer.DefinitionReference => base.DefinitionReference;
      string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
      #endregion
   }
}
