namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces;
	
	
	/// <summary>
	/// Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.
	/// </summary>	
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("DioChannelGroup")]
	[Description(@"Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.")]
	[UUIDAttribute(@"DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
	[ ShortName(@"DioChannelGroup") ]
	[ LowerMultiplicity(@"0") ]
	[ UpperMultiplicity(@"") ]
	[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup") ]
	[Browsable(false)]
	[ ContainerType(EnumContainerType.HOMOGENEOUS) ]
	public class DioChannelGroup : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDioChannelGroup
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DioChannelGroup" /> class.
		/// </summary>
		public DioChannelGroup()
		{
			_init();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DioChannelGroup" /> class.
		/// </summary>
		/// <param name="parent">The parent container.</param>
		/// <param name="name">The name.</param>
		public DioChannelGroup(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent,name) 
		{
			_init();
		}

	#region Property: DioChannelGroupIdentification

		private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _DioChannelGroupIdentification;

		/// <summary>
		/// The DIO channel group is identified in DIO API by a pointer to a data structure (of type Dio_ChannelGroupType). That data structure contains the channel group information.
		/// </summary>
		[Category("DioChannelGroup")]
		[Description(@"The DIO channel group is identified in DIO API by a pointer to a data structure (of type Dio_ChannelGroupType). That data structure contains the channel group information.")]
		[DefaultValue(@"")]
		[ Origin(@"AUTOSAR_ECUC") ]
		[ LowerMultiplicity(@"1") ]
		[ UpperMultiplicity(@"1") ]
		[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification") ]
		[ SymbolicNameValue(true) ]
		[ ParameterType(EnumParameterType.STRING) ]
		[ PropertyType(EnumPropertyType.Global) ]
		public System.String DioChannelGroupIdentification
		{
			get 
			{
				return _DioChannelGroupIdentification.GetValue();
			}

			set 
			{
				_DioChannelGroupIdentification.SetValue(value);
			}
		}

	#endregion


	#region Property: DioPortMask

		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _DioPortMask;

		/// <summary>
		/// This shall be the mask which defines the positions of the channel
		/// </summary>
		[Category("DioChannelGroup")]
		[Description(@"This shall be the mask which defines the positions of the channel")]
		[DefaultValue(@"")]
		[ Origin(@"AUTOSAR_ECUC") ]
		[ LowerMultiplicity(@"1") ]
		[ UpperMultiplicity(@"1") ]
		[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask") ]
		[ MinValue(@"0") ]
		[ MaxValue(@"4294967295") ]
		[ SymbolicNameValue(false) ]
		[ ParameterType(EnumParameterType.INTEGER) ]
		[ PropertyType(EnumPropertyType.Global) ]
		public System.Int64 DioPortMask
		{
			get 
			{
				return _DioPortMask.GetValue();
			}

			set 
			{
				_DioPortMask.SetValue(value);
			}
		}

	#endregion


	#region Property: DioPortOffset

		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _DioPortOffset;

		/// <summary>
		/// The position of the Channel Group on the port, counted
		/// </summary>
		[Category("DioChannelGroup")]
		[Description(@"The position of the Channel Group on the port, counted")]
		[DefaultValue(@"")]
		[ Origin(@"AUTOSAR_ECUC") ]
		[ LowerMultiplicity(@"1") ]
		[ UpperMultiplicity(@"1") ]
		[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset") ]
		[ MinValue(@"0") ]
		[ MaxValue(@"31") ]
		[ SymbolicNameValue(false) ]
		[ ParameterType(EnumParameterType.INTEGER) ]
		[ PropertyType(EnumPropertyType.Global) ]
		public System.Int64 DioPortOffset
		{
			get 
			{
				return _DioPortOffset.GetValue();
			}

			set 
			{
				_DioPortOffset.SetValue(value);
			}
		}

	#endregion



		private void _init()
		{
			_DioChannelGroupIdentification = new Parameter<System.String>(this, "DioChannelGroupIdentification");
			_DioPortMask = new Parameter<System.Int64>(this, "DioPortMask");
			_DioPortOffset = new Parameter<System.Int64>(this, "DioPortOffset");
		}

		/// <summary>Get the property information.</summary>
		/// <returns>The property information.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation(@"DioChannelGroupIdentification", EnumPropertyType.Global, new string[]{ @"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification" }),
			new ContainerPropertyInformation(@"DioPortMask", EnumPropertyType.Global, new string[]{ @"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask" }),
			new ContainerPropertyInformation(@"DioPortOffset", EnumPropertyType.Global, new string[]{ @"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset" }),
		};


	/* Explicit implementation of interface IModuleContainer' */
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
		{
			base.SetName(name);
		}

		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
		{
			return base.CheckSetName(name);
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get { return base.Description; }

			set { base.Description = value; }
		}

		
	}
}
