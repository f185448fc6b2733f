/*
 * Registers an AUTOSAR 2.1 export with the host, filters which selected entities it accepts, and
 * holds the settings that the converter and pre-validator read back while exporting. The
 * constructor wires three helpers into base-class fields, each given this plugin so it can reach
 * these settings. Settings arrive either through the typed properties or as string keys through
 * AddAdvancedProperty, and both routes write the same private fields. Export depth is a single
 * enum field shown as three boolean views. Use212Schema alone decides between the 2.1.2 and 2.1.4
 * schema versions.
 */
using System;
using System.Windows.Forms;

using torneTec.SystemDesk;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
	public class AutosarExportPlugin : ExportBase
	{
		public AutosarExportPlugin()
		{
			// Converter, PreValidate and DoExportUuid cast these base fields back to BasicsExport
			// and PreValidator, so those accessors depend on the objects created here.
			this.converter = new BasicsExport( this );
			this.fileSelector = new ArExportConfigurator( this );
			this.preValidator = new PreValidator( this );
		}

		public override bool CanExport( EntityBase what )
		{
			return IsValidTarget( what );
		}

		public override string Caption
		{
			get
			{
				return "&AUTOSAR 2.1";
			}
		}

		public override string Description
		{
			get
			{
				return "AUTOSAR 2.1 Export.";
			}
		}

		public override string FileExtensionDefault
		{
			get
			{
				return "arxml";
			}
		}

		public override string Name
		{
			get
			{
				return "AUTOSARExport";
			}
		}

		public override string StatusLineText
		{
			get
			{
				return "Exports currently selected Entity into the AUTOSAR 2.1 format.";
			}
		}

		public override string ToolTip
		{
			get
			{
				return "Exports currently selected Entity into the AUTOSAR 2.1 format.";
			}
		}

		private static bool IsValidTarget( EntityBase what )
		{
			if( what == null )
			{
				return false;
			}
			// Type, group, configuration and system entities are accepted by their type alone,
			// with no further check.
			if( what is AtomicSoftwareComponentType || what is AdapterSoftwareComponentType || what is CompositionType || what is InternalBehaviourEntity ||
				what is ImplementationEntity || what is InterfaceType || what is EcuConfiguration || what is DataType ||
				what is ModeDeclarationGroupType || what is ScalingType || what is SoftwareSystem || what is ARSystem || what is ModuleConfiguration || what is PackageGroup ||
				what is torneTec.SystemDesk.Entities.Topology.CommunicationClusterValue )
			{
				return true;
			}
			// Value entities pass only when their part is still alive and the target's entity type
			// can be resolved, so an InterfaceValue whose part is no longer alive returns false.
			if( what is ModeDeclarationGroupValue || what is InterfaceValue || what is AtomicSoftwareComponentValue || what is AdapterSoftwareComponentValue || what is CompositionValue )
			{
				EntityValue value = what as EntityValue;
				return value.EntityPart.IsAlive && value.EntityPartTarget.CheckGetEntityType();
			}
			return false;
		}

		public bool InsertScheme
		{
			get
			{
				return insertScheme;
			}
			set
			{
				insertScheme = value;
			}
		}

		public string MainTargetPackage
		{
			get
			{
				// A null or empty name falls back to the project root's name, so an export that
				// never set DefaultPackageName lands in a package named after the project.
				if( string.IsNullOrEmpty( mainTargetPackage ) )
				{
					return ProjectRoot.Name;
				}
				return mainTargetPackage;
			}
			set
			{
				mainTargetPackage = value;
			}
		}

		public bool UseAutosarMapping
		{
			get
			{
				return useAutosarMapping;
			}
			set
			{
				useAutosarMapping = value;
			}
		}

		public bool ExportReferecedEntities
		{
			get
			{
				// The three depth properties are views of one field, so exactly one of them reads
				// true at any time.
				return this.exportDepth == ReferenceExportDepth.ReferencedElements;
			}
			set
			{
				// Assigning false changes nothing; the depth only moves when another depth
				// property is set true.
				if( value )
				{
					this.exportDepth = ReferenceExportDepth.ReferencedElements;
				}
			}
		}

		public bool ExportMainElementOnly
		{
			get
			{
				return this.exportDepth == ReferenceExportDepth.MainElement;
			}
			set
			{
				if( value )
				{
					this.exportDepth = ReferenceExportDepth.MainElement;
				}
			}
		}

		public bool ExportChildElements
		{
			get
			{
				return this.exportDepth == ReferenceExportDepth.ChildElements;
			}
			set
			{
				if( value )
				{
					this.exportDepth = ReferenceExportDepth.ChildElements;
				}
			}
		}

		public bool DoExportUuid
		{
			get
			{
				return (this.converter as BasicsExport).DoExportUuid;
			}
			set
			{
				(this.converter as BasicsExport).DoExportUuid = value;
			}
		}

		public override void AddAdvancedProperty( string key, object value )
		{
			// Keys are upper-cased before matching, so "ExportUuid" and "EXPORTUUID" both reach
			// the same case.
			key = key.ToUpperInvariant();
			switch( key )
			{
				case "EXPORTDEPTH":
					ExtractExportDepth( value as string );
					break;
				case "DEFAULTPACKAGENAME":
					// The package name must be a string, otherwise the setting is rejected; it is
					// stored in the field directly, so an empty string still falls back to the
					// project root name when read.
					if( !( value is string ) )
					{
						throw new UnsupportedExportSettingException();
					}
					this.mainTargetPackage = value as string;
					break;
				case "EXPORTUUID":
					// Boolean settings are unboxed with a cast, so a value that is not a bool
					// throws InvalidCastException instead of UnsupportedExportSettingException.
					DoExportUuid = (bool)( value );
					break;
				case "USE212SCHEMA":
					Use212Schema = (bool)( value );
					break;
				case "USEAUTOSAR30BASETYPEREFERENCES":
					UseAutosar30BaseTypeRefereces = (bool)( value );
					break;
				case "COPYBASETYPEFILE":
					CopyBaseTypeFile = (bool)( value );
					break;
				case "EXPORTINTERNALLIMITS":
					ExportInternalLimits = (bool)( value );
					break;
				default:
					// Any key outside the list from ListAdvancedProperties is rejected with this
					// exception.
					throw new UnsupportedExportSettingException();
			}
		}

		private void ExtractExportDepth( string depth )
		{
			// Depth names are matched regardless of case: "ExportChildren" becomes
			// "EXPORTCHILDREN" and selects ExportChildElements.
			depth = depth.ToUpperInvariant();
			switch( depth )
			{
				case "ELEMENTONLY":
					ExportMainElementOnly = true;
					break;
				case "EXPORTCHILDREN":
					ExportChildElements = true;
					break;
				case "EXPORTALLREFERENCED":
					ExportReferecedEntities = true;
					break;
				default:
					// An unknown depth name throws, and the current depth stays unchanged.
					throw new UnsupportedExportSettingException();
			}
		}

		internal ReferenceExportDepth ExportDepth
		{
			get
			{
				return this.exportDepth;
			}
		}

		public bool Use212Schema
		{
			get
			{
				return use212Schema;
			}
			set
			{
				use212Schema = value;
			}
		}

		public override string[] ListAdvancedProperties()
		{
			// Each listed name upper-cases to one of the keys matched in AddAdvancedProperty, for
			// example "Exportdepth" becomes "EXPORTDEPTH".
			return new string[]{"Exportdepth", "DefaultPackageName", "ExportUuid", "Use212Schema", "UseAutosar30BaseTypeReferences", "CopyBaseTypeFile", "ExportInternalLimits" };
		}

		internal IHelpContext CreateHelpContext( int id )
		{
			// Only the id varies; the first two arguments are fixed for every help context this
			// plugin creates.
			return HelpManager.CreateHelpContext( 103, 20, id );
		}

		protected override bool IsGroupEqual( PackageGroup left, PackageGroup right )
		{
			// Two groups count as equal when they are the same object, or when both have an ARFile
			// and both map to the same non-empty version-control file. Two groups whose files map
			// to an empty path therefore stay unequal.
			return ( left == right ) || ( ( left.ARFile != null ) && ( right.ARFile != null ) &&
				( UriTools.GetVersionControlFileFromUri( left.ARFile ).Length > 0 ) &&
				( UriTools.GetVersionControlFileFromUri( left.ARFile ) == UriTools.GetVersionControlFileFromUri( right.ARFile ) ) );
		}

		public bool UseArDataTypes
		{
			get
			{
				return useArDataTypes;
			}
			set
			{
				useArDataTypes = value;
			}
		}

		internal BasicsExport Converter
		{
			get
			{
				return this.converter as BasicsExport;
			}
		}

		internal PreValidator PreValidate
		{
			get
			{
				return this.preValidator as PreValidator;
			}
		}

		public bool UseAutosar30BaseTypeRefereces
		{
			get
			{
				return useAutosar30BaseTypeRefereces;
			}
			set
			{
				useAutosar30BaseTypeRefereces = value;
			}
		}

		public bool CopyBaseTypeFile
		{
			get
			{
				return copyBaseTypeFile;
			}
			set
			{
				copyBaseTypeFile = value;
			}
		}

		public bool ExportInternalLimits
		{
			get
			{
				return exportInternalLimits;
			}
			set
			{
				exportInternalLimits = value;
			}
		}

		private bool useAutosarMapping;
		private bool insertScheme;
		private string mainTargetPackage;
		private bool useArDataTypes;
		/// <summary>
		/// Never initialised, so it starts at the first enum member, MainElement, until a depth
		/// setting is applied.
		/// </summary>
		private ReferenceExportDepth exportDepth;
		private bool use212Schema;
		private bool useAutosar30BaseTypeRefereces;
		private bool copyBaseTypeFile;
		private bool exportInternalLimits;

		/// <summary>
		/// The AUTOSAR schema the export writes: 2.1.2 when <see cref="Use212Schema"/> is set, else 2.1.4.
		/// </summary>
		internal SchemaVersion SchemaVersion
		{
			get { return this.use212Schema ? SchemaVersion.Autosar212 : SchemaVersion.Autosar214; }
		}

		/// <summary>
		/// The release number of the schema written, as messages name it.
		/// </summary>
		internal string AutosarVersionString
		{
			get { return this.use212Schema ? "2.1.2" : "2.1.4"; }
		}

		/// <summary>
		/// Leaves clusters, frames, PDUs, signals and ECU instances out of the export.
		/// </summary>
		public bool ExcludeCommunication { get; set; }

		/// <summary>
		/// Hands a message of the export on under the export's root message.
		/// </summary>
		internal torneTec.Common.MessageHandler.IMessage SubmitMessage(torneTec.Common.MessageHandler.BaseMessage message)
		{
			return MessageForwarder.Submit(message, this.RootMessage);
		}

		/// <summary>
		/// The schema releases by the names the exporters compare with.
		/// </summary>
		internal static class AutosarSchemaVersion
		{
			internal const SchemaVersion Autosar2_0 = SchemaVersion.Autosar2_0;
			internal const SchemaVersion Autosar2_1 = SchemaVersion.Autosar2_1;
			internal const SchemaVersion Autosar306 = SchemaVersion.Autosar306;
			internal const SchemaVersion Autosar314 = SchemaVersion.Autosar314;
			internal const SchemaVersion Autosar314dai = SchemaVersion.Autosar314dai;
			internal const SchemaVersion Autosar3_2 = SchemaVersion.Autosar3_2;
			internal const SchemaVersion Autosar321 = SchemaVersion.Autosar321;
			internal const SchemaVersion Autosar4_0R3 = SchemaVersion.Autosar4_0R3;
			internal const SchemaVersion Autosar42 = SchemaVersion.Autosar42;
			/// <summary>
			/// Autosar4_2 and Autosar42 name the same value, so comparing against either gives the
			/// same result.
			/// </summary>
			internal const SchemaVersion Autosar4_2 = SchemaVersion.Autosar42;
		}

		/// <summary>
		/// MainElement exports just the selected entity, ChildElements adds its children, and
		/// ReferencedElements adds the entities it references, matching the ELEMENTONLY,
		/// EXPORTCHILDREN and EXPORTALLREFERENCED setting names.
		/// </summary>
		internal enum ReferenceExportDepth
		{
			MainElement,
			ChildElements,
			ReferencedElements,
		}
	}
}
