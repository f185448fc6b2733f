using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleClasses.Classes;
using torneTec.Common.ViVaModuleClasses.Classes.Current;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	[Category("SabDataTypeConfiguration")]
	[Description("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
	[UUID("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
	[ShortName("SabDataTypeConfiguration")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Container)]
	[Serializable()]
	public partial class SabDataTypeConfiguration : ContainerBase, ISabDataTypeConfiguration
	{
		
		#region "Constructors"
		static SabDataTypeConfiguration()
		{
			propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("Sab_RteTypeContains_Bool_Intxx_Floatxx",EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx"}),
				new ContainerPropertyInformation("Sab_RteTypeContains_UIntxx",EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx"})
			};
		}
		
		public SabDataTypeConfiguration()
			: base()
		{
			_init();
		}
		
		public SabDataTypeConfiguration(IContainerHome parent, String name) : base(parent, name)
		{
			_init();
		}
		#endregion
		
		#region "Containers"
		#endregion
		
		#region "Parameters"
		[Category("SabDataTypeConfiguration")]
		[Description("If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
		[DefaultValue("false")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx")]
		[PropertyType(EnumPropertyType.Parameter)]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		public System.Nullable<System.Boolean> Sab_RteTypeContains_Bool_Intxx_Floatxx
		{
			get
			{
				return _Sab_RteTypeContains_Bool_Intxx_Floatxx.GetValue();
			}
			set
			{
				_Sab_RteTypeContains_Bool_Intxx_Floatxx.SetValue(value);
			}
		}
		
		[Category("SabDataTypeConfiguration")]
		[Description("If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
		[DefaultValue("false")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx")]
		[PropertyType(EnumPropertyType.Parameter)]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		public System.Nullable<System.Boolean> Sab_RteTypeContains_UIntxx
		{
			get
			{
				return _Sab_RteTypeContains_UIntxx.GetValue();
			}
			set
			{
				_Sab_RteTypeContains_UIntxx.SetValue(value);
			}
		}
		#endregion

		#region "Internal"
		[NonSerialized()]
		private Parameter<System.Nullable<System.Boolean>> _Sab_RteTypeContains_Bool_Intxx_Floatxx;
		[NonSerialized()]
		private Parameter<System.Nullable<System.Boolean>> _Sab_RteTypeContains_UIntxx;
		
		private void _init()
		{
			_Sab_RteTypeContains_Bool_Intxx_Floatxx = new Parameter<System.Nullable<System.Boolean>>(this, "Sab_RteTypeContains_Bool_Intxx_Floatxx");
			_Sab_RteTypeContains_UIntxx = new Parameter<System.Nullable<System.Boolean>>(this, "Sab_RteTypeContains_UIntxx");
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation;
		
		#region "IModuleContainer"
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		
		String IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}
		
		String IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion
		#endregion

	}
}
