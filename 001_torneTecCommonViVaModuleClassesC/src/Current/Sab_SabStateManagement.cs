/*
 * Gives the Sab module its one mandatory SabStateManagement child. The Sab constructor wraps the
 * child in a Container. The property unwraps it through Item, so callers get the
 * ISabStateManagement itself rather than a collection.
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
	public partial class Sab : ISab_SabStateManagement
	{
		#region "Containers"
		/// <summary>
		/// Because the multiplicity is exactly one, this property is typed as the child interface.
		/// The other Sab children use IContainers.
		/// </summary>
		[Category("SabStateManagement")]
		[Description("Describes the interaction between the ECU state machine and the simulator backplane.")]
		[UUID("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
		[ShortName("SabStateManagement")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabStateManagement")]
		[PropertyType(EnumPropertyType.Element)]
		[Browsable(false)]
		public ISabStateManagement SabStateManagement
		{
			// Reads Item on every call rather than caching the child.
			get { return _SabStateManagement.Item; }
		}
		#endregion

		#region "Internal"
		/// <summary>
		/// Kept out of binary serialization. It is built in the Sab constructor with the module as
		/// its owner.
		/// </summary>
		[NonSerialized()]
		private Container<SabStateManagement> _SabStateManagement;
		#endregion
	}
}
