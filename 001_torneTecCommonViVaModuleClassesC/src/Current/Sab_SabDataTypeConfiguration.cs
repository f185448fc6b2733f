/*
 * Adds a SabDataTypeConfiguration slot to the Sab module. The Sab constructor creates the
 * collection that holds at most one SabDataTypeConfiguration child. That child carries two
 * nullable flags saying which standard type groups the implementation code already defines.
 * Callers reach the collection through the property and through ISab_SabDataTypeConfiguration.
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
	public partial class Sab : ISab_SabDataTypeConfiguration
	{
		#region "Containers"
		/// <summary>
		/// The slot is typed as IContainers even though the upper multiplicity is one. This matches
		/// the other optional Sab children and differs from the mandatory SabStateManagement.
		/// </summary>
		[Category("SabDataTypeConfiguration")]
		[Description("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
		[UUID("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
		[ShortName("SabDataTypeConfiguration")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
		[PropertyType(EnumPropertyType.Element)]
		[Browsable(false)]
		public IContainers<ISabDataTypeConfiguration> SabDataTypeConfiguration
		{
			// Returns the same Containers instance that the constructor built; no new collection
			// is made per call.
			get { return _SabDataTypeConfiguration; }
		}
		#endregion

		#region "Internal"
		/// <summary>
		/// Kept out of binary serialization. It is set in the Sab constructor alongside the other
		/// child slots.
		/// </summary>
		[NonSerialized()]
		private Containers<SabDataTypeConfiguration, ISabDataTypeConfiguration> _SabDataTypeConfiguration;
		#endregion
	}
}
