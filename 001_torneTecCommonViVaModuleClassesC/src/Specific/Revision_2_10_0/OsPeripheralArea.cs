/*
 * Models one peripheral area configuration container: its ID, start and end address are stored as
 * named Int64 Parameter objects, and the applications allowed to access it as a Parameters
 * collection of reference strings. Both constructors run _init, which creates all four backing
 * objects but sets no starting value. Typed properties forward reads and writes to those objects,
 * while the reference collection is exposed read-only so callers change its contents rather than
 * replace it. A static property table and explicit IModuleContainer members, which forward to
 * ContainerBase, complete the container.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary>
	/// DEF: Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category(@"OsPeripheralArea")]
	[Description(@"Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.")]
	[UUIDAttribute(@"DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
	[ShortNameAttribute(@"OsPeripheralArea")]
	[LowerMultiplicityAttribute(@"0")]
	[UpperMultiplicityAttribute(@"65534")]
	[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsPeripheralArea")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Default)]
	public class OsPeripheralArea: ContainerBase, IOsPeripheralArea
	{
		#region member fields
		/// <summary>
		/// The three address and ID fields are created in _init under names that must match the
		/// property names and the propertyInformation entries.
		/// </summary>
		private Parameter<global::System.Int64> _OsPeripheralAreaEndAddress;
		private Parameter<global::System.Int64> _OsPeripheralAreaId;
		private Parameter<global::System.Int64> _OsPeripheralAreaStartAddress;
		#endregion //member-fields
		#region constructors
		/// <summary>
		/// Builds an unattached container; _init must still run so every backing field is assigned
		/// before use.
		/// </summary>
		public OsPeripheralArea()
		{
			_init();
		}
		/// <summary>
		/// Passes parent and name to ContainerBase first, then creates the parameters owned by this
		/// container.
		/// </summary>
		public OsPeripheralArea(IContainerHome parent, string name): base(parent, name)
		{
			_init();
		}
		#endregion //constructors
		#region public-parameters
		/// <summary>
		/// DEF: Last valid address of a peripheral area.
		/// </summary>
		[Category(@"OsPeripheralArea")]
		[Description(@"Last valid address of a peripheral area.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress")]
		[MinValueAttribute(@"0")]
		[MaxValueAttribute(@"18446744073709551615")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BigInt)]
		[PropertyType(EnumPropertyType.Attribute)]
		public global::System.Int64 OsPeripheralAreaEndAddress
		{
			get
			{
				// Returns whatever the Parameter holds; since _init assigns nothing, a fresh
				// instance reports the Parameter's own initial value until a setter runs.
				return _OsPeripheralAreaEndAddress.GetValue();
			}
			set
			{
				_OsPeripheralAreaEndAddress.SetValue(value);
			}
		}
		/// <summary>
		/// DEF: Id of peripheral area.
		/// </summary>
		[Category(@"OsPeripheralArea")]
		[Description(@"Id of peripheral area.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId")]
		[MinValueAttribute(@"0")]
		[MaxValueAttribute(@"18446744073709551615")]
		[SymbolicNameValueAttribute(true)]
		[ParameterType(EnumParameterType.BigInt)]
		[PropertyType(EnumPropertyType.Attribute)]
		public global::System.Int64 OsPeripheralAreaId
		{
			get
			{
				// This is the one parameter marked with SymbolicNameValueAttribute(true); the
				// getter itself treats it like the others.
				return _OsPeripheralAreaId.GetValue();
			}
			set
			{
				_OsPeripheralAreaId.SetValue(value);
			}
		}
		/// <summary>
		/// DEF: First valid address of a peripheral area.
		/// </summary>
		[Category(@"OsPeripheralArea")]
		[Description(@"First valid address of a peripheral area.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress")]
		[MinValueAttribute(@"0")]
		[MaxValueAttribute(@"18446744073709551615")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BigInt)]
		[PropertyType(EnumPropertyType.Attribute)]
		public global::System.Int64 OsPeripheralAreaStartAddress
		{
			get
			{
				return _OsPeripheralAreaStartAddress.GetValue();
			}
			set
			{
				_OsPeripheralAreaStartAddress.SetValue(value);
			}
		}
		#endregion //public-parameters
		#region public-parameters (parameters created on init)
		/// <summary>
		/// Holds any number of references (zero upward, shown as 0...inf) instead of a single
		/// value, so it uses Parameters rather than Parameter.
		/// </summary>
		private Parameters<string> _OsPeripheralAreaAccessingApplication;
		/// <summary>
		/// DEF: Reference to application which have access to this object.
		/// </summary>
		[Category(@"OsPeripheralArea")]
		[Description(@"Reference to application which have access to this object.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication")]
		[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
		[DisplayName(@"OsPeripheralAreaAccessingApplication [0...inf]")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsApplication", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<global::System.String> OsPeripheralAreaAccessingApplication
		{
			// Only a getter is offered: the collection object made in _init stays for the
			// container's lifetime, and entries are added or removed through IParameters.
			get
			{
				return _OsPeripheralAreaAccessingApplication;
			}
		}
		#endregion //public-parameters (parameters created on init)
		#region factory
		/// <summary>
		/// Creates all four backing objects without initial values, matching the empty DefaultValue
		/// attributes; the reference collection is built with an extra false argument that the
		/// scalar parameters do not take.
		/// </summary>
		private void _init()
		{
			_OsPeripheralAreaEndAddress = new Parameter<global::System.Int64>(this, @"OsPeripheralAreaEndAddress");
			_OsPeripheralAreaId = new Parameter<global::System.Int64>(this, @"OsPeripheralAreaId");
			_OsPeripheralAreaStartAddress = new Parameter<global::System.Int64>(this, @"OsPeripheralAreaStartAddress");
			_OsPeripheralAreaAccessingApplication = new Parameters<string>(this, @"OsPeripheralAreaAccessingApplication", false); 
		}
		#endregion //factory
		#region attributes and methods to support IPropertyObject
		/// <summary>
		/// DEF: Returns the property information of all properties. 
		/// 
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			// Returns the shared static array, identical for every instance.
			return propertyInformation;
		}
		/// <summary>
		/// Unlike the three Attribute entries, the last entry is typed Reference, mirroring the
		/// PropertyType on OsPeripheralAreaAccessingApplication.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation( @"OsPeripheralAreaEndAddress", EnumPropertyType.Attribute, new string[]{ @"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress" } ) ,
 			new ContainerPropertyInformation( @"OsPeripheralAreaId", EnumPropertyType.Attribute, new string[]{ @"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId" } ) ,
 			new ContainerPropertyInformation( @"OsPeripheralAreaStartAddress", EnumPropertyType.Attribute, new string[]{ @"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress" } ) ,
 			new ContainerPropertyInformation( @"OsPeripheralAreaAccessingApplication", EnumPropertyType.Reference, new string[]{ @"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication" } ) 
		};
		#endregion
		#region IModuleContainer-members
		/// <summary>
		/// Explicit IModuleContainer members forward straight to ContainerBase; they are visible
		/// only through an interface reference.
		/// </summary>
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
		/// <summary>
		/// Gets and sets the base Description, so both access paths share one value.
		/// </summary>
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
		#endregion
	} //OsPeripheralArea
} //torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
