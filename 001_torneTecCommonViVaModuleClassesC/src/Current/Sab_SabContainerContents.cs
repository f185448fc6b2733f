/*
 * Adds a SabContainerContents slot to the Sab module. The Sab constructor creates the backing
 * collection with the module as its owner. The public property returns that collection to callers,
 * including through the ISab_SabContainerContents interface.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleClasses.Classes;
using torneTec.Common.ViVaModuleClasses.Classes.Current;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	public partial class Sab : ISab_SabContainerContents
	{
		#region "Containers"
		/// <summary>
		/// The definition allows at most one entry, yet the slot is typed as a collection.
		/// SabStateManagement, which must exist exactly once, is a single item instead.
		/// </summary>
		[Category("SabContainerContents")]
		[Description("[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
		[UUID("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
		[ShortName("SabContainerContents")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabContainerContents")]
		[PropertyType(EnumPropertyType.Element)]
		[Browsable(false)]
		public IContainers<ISabContainerContents> SabContainerContents
		{
			// Returns the field itself, so every caller works on the module's own collection.
			get { return _SabContainerContents; }
		}
		#endregion

		#region "Internal"
		/// <summary>
		/// Kept out of binary serialization and assigned once, in the Sab constructor.
		/// </summary>
		[NonSerialized()]
		private Containers<SabContainerContents, ISabContainerContents> _SabContainerContents;
		#endregion
	}
}
