namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces;
	using IO = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
	
	
	/// <summary>
	/// Configuration of individual DIO ports, consisting of channels and possible channel groups.
	/// </summary>	
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("DioPort")]
	[Description(@"Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
	[UUIDAttribute(@"DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
	[ ShortName(@"DioPort") ]
	[ LowerMultiplicity(@"1") ]
	[ UpperMultiplicity(@"") ]
	[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort") ]
	[Browsable(false)]
	[ ContainerType(EnumContainerType.HOMOGENEOUS) ]
	public class DioPort : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDioPort
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DioPort" /> class.
		/// </summary>
		public DioPort()
		{
			_init();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DioPort" /> class.
		/// </summary>
		/// <param name="parent">The parent container.</param>
		/// <param name="name">The name.</param>
		public DioPort(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent,name) 
		{
			_init();
		}

	#region Property: DioPortId

		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _DioPortId;

		/// <summary>
		/// Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thus there may be gaps in the list of all IDs. This value will be 
		/// </summary>
		[Category("DioPort")]
		[Description(@"Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thus there may be gaps in the list of all IDs. This value will be")]
		[DefaultValue(@"")]
		[ Origin(@"AUTOSAR_ECUC") ]
		[ LowerMultiplicity(@"1") ]
		[ UpperMultiplicity(@"1") ]
		[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId") ]
		[ MinValue(@"0") ]
		[ MaxValue(@"4294967295") ]
		[ SymbolicNameValue(true) ]
		[ ParameterType(EnumParameterType.INTEGER) ]
		[ PropertyType(EnumPropertyType.Global) ]
		public System.Int64 DioPortId
		{
			get 
			{
				return _DioPortId.GetValue();
			}

			set 
			{
				_DioPortId.SetValue(value);
			}
		}

	#endregion


	#region Property: DioChannel

		private torneTec.CmnEcuConfigBaseServices.Containers<DioChannel, IO.IDioChannel> _DioChannel;

		/// <summary>
		/// Configuration of an individual DIO channel.
		/// </summary>
		[Category("DioChannel")]
		[Description(@"Configuration of an individual DIO channel.")]
		[UUIDAttribute(@"DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
		[ ShortName(@"DioChannel") ]
		[ LowerMultiplicity(@"0") ]
		[ UpperMultiplicity(@"") ]
		[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel") ]
		[ PropertyType(EnumPropertyType.Container) ]
		[Browsable(false)]	
		public IContainers<IO.IDioChannel> DioChannel
		{
			get 
			{ 
				return _DioChannel;
			}
		}

	#endregion


	#region Property: DioChannelGroup

		private torneTec.CmnEcuConfigBaseServices.Containers<DioChannelGroup, IO.IDioChannelGroup> _DioChannelGroup;

		/// <summary>
		/// Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.
		/// </summary>
		[Category("DioChannelGroup")]
		[Description(@"Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.")]
		[UUIDAttribute(@"DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
		[ ShortName(@"DioChannelGroup") ]
		[ LowerMultiplicity(@"0") ]
		[ UpperMultiplicity(@"") ]
		[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup") ]
		[ PropertyType(EnumPropertyType.Container) ]
		[Browsable(false)]	
		public IContainers<IO.IDioChannelGroup> DioChannelGroup
		{
			get 
			{ 
				return _DioChannelGroup;
			}
		}

	#endregion


		private void _init()
		{
			_DioPortId = new Parameter<System.Int64>(this, "DioPortId");
			_DioChannel = new Containers<DioChannel, IO.IDioChannel>(this, false);
			_DioChannelGroup = new Containers<DioChannelGroup, IO.IDioChannelGroup>(this, false);
		}

		/// <summary>Get the property information.</summary>
		/// <returns>The property information.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation(@"DioPortId", EnumPropertyType.Global, new string[]{ @"/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId" }),
			new ContainerPropertyInformation(@"DioChannel", EnumPropertyType.Container, new string[]{ @"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel" }),
			new ContainerPropertyInformation(@"DioChannelGroup", EnumPropertyType.Container, new string[]{ @"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup" }),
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
