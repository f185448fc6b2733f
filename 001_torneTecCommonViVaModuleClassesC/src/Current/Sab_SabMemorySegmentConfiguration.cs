/*
 * Adds a SabMemorySegmentConfiguration slot to the Sab module. The Sab constructor creates a
 * collection for this optional child. Each child holds its own collection of SabMemorySegment
 * entries, whose definition requires at least one. The property exposes the collection directly
 * and through ISab_SabMemorySegmentConfiguration.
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
	public partial class Sab : ISab_SabMemorySegmentConfiguration
	{
		#region "Containers"
		/// <summary>
		/// The slot is collection-typed with an upper multiplicity of one. Only the mandatory
		/// SabStateManagement slot is a single item.
		/// </summary>
		[Category("SabMemorySegmentConfiguration")]
		[Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
		[UUID("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
		[ShortName("SabMemorySegmentConfiguration")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
		[PropertyType(EnumPropertyType.Element)]
		[Browsable(false)]
		public IContainers<ISabMemorySegmentConfiguration> SabMemorySegmentConfiguration
		{
			// Returns the field itself, so changes made through it apply to this module.
			get { return _SabMemorySegmentConfiguration; }
		}
		#endregion

		#region "Internal"
		/// <summary>
		/// Kept out of binary serialization. It is created in the Sab constructor with the module
		/// as its owner.
		/// </summary>
		[NonSerialized()]
		private Containers<SabMemorySegmentConfiguration, ISabMemorySegmentConfiguration> _SabMemorySegmentConfiguration;
		#endregion
	}
}
