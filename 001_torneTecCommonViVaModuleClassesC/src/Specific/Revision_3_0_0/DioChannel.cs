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
	/// Configuration of an individual DIO channel.
	/// </summary>	
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("DioChannel")]
	[Description(@"Configuration of an individual DIO channel.")]
	[UUIDAttribute(@"DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
	[ ShortName(@"DioChannel") ]
	[ LowerMultiplicity(@"0") ]
	[ UpperMultiplicity(@"") ]
	[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel") ]
	[Browsable(false)]
	[ ContainerType(EnumContainerType.HOMOGENEOUS) ]
	public class DioChannel : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDioChannel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DioChannel" /> class.
		/// </summary>
		public DioChannel()
		{
			_init();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DioChannel" /> class.
		/// </summary>
		/// <param name="parent">The parent container.</param>
		/// <param name="name">The name.</param>
		public DioChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent,name) 
		{
			_init();
		}

	#region Property: DioChannelId

		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _DioChannelId;
		/// <summary>
		/// Channel Id of the DIO channel. This value will be assigned to the symbolic names.
		/// </summary>
		[Category("DioChannel")]
		[Description(@"Channel Id of the DIO channel. This value will be assigned to the symbolic names.")]
		[DefaultValue(@"")]
		[ Origin(@"AUTOSAR_ECUC") ]
		[ LowerMultiplicity(@"1") ]
		[ UpperMultiplicity(@"1") ]
		[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId") ]
		[ MinValue(@"0") ]
		[ MaxValue(@"4294967295") ]
		[ SymbolicNameValue(true) ]
		[ ParameterType(EnumParameterType.INTEGER) ]
		[ PropertyType(EnumPropertyType.Global) ]
		public System.Int64 DioChannelId
		{
			get 
			{
				return _DioChannelId.GetValue();
			}

			set 
			{
				_DioChannelId.SetValue(value);
			}
		}

	#endregion


	#region Property: DioDirection

		private torneTec.CmnEcuConfigBaseServices.Parameter<IO.EnumDioDirection> _DioDirection;
		/// <summary>
		/// Describes the direction of the Dio channel is used as an input or output, e.g. Input, or Output
		/// </summary>
		[Category("DioChannel")]
		[Description(@"Describes the direction of the Dio channel is used as an input or output, e.g. Input, or Output")]
		[DefaultValue(@"")]
		[ Origin(@"torneTec") ]
		[ LowerMultiplicity(@"1") ]
		[ UpperMultiplicity(@"1") ]
		[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection") ]
		[ SymbolicNameValue(false) ]
		[ ParameterType(EnumParameterType.ENUMERATION) ]
		[ PropertyType(EnumPropertyType.Global) ]
		public IO.EnumDioDirection DioDirection
		{
			get 
			{
				return _DioDirection.GetValue();
			}

			set 
			{
				_DioDirection.SetValue(value);
			}
		}

	#endregion


	#region Property: DioInitValue

		private torneTec.CmnEcuConfigBaseServices.Parameter<IO.EnumDioInitValue> _DioInitValue;
		/// <summary>
		/// Specification of the value to which the channel is initialised. Init value can be either STD_HIGH, or STD_LOW 
		/// </summary>
		[Category("DioChannel")]
		[Description(@"Specification of the value to which the channel is initialised. Init value can be either STD_HIGH, or STD_LOW ")]
		[DefaultValue(@"")]
		[ Origin(@"torneTec") ]
		[ LowerMultiplicity(@"1") ]
		[ UpperMultiplicity(@"1") ]
		[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue") ]
		[ SymbolicNameValue(false) ]
		[ ParameterType(EnumParameterType.ENUMERATION) ]
		[ PropertyType(EnumPropertyType.Global) ]
		public IO.EnumDioInitValue DioInitValue
		{
			get 
			{
				return _DioInitValue.GetValue();
			}

			set 
			{
				_DioInitValue.SetValue(value);
			}
		}

	#endregion


	#region Property: DioRefDapSignal

		private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _DioRefDapSignal;
		/// <summary>
		/// Reference to the Dap signal for the creation of the in- and outports of the V-ECU  
		/// </summary>
		[Category("DioChannel")]
		[Description(@"Reference to the Dap signal for the creation of the in- and outports of the V-ECU  ")]
		[DefaultValue(@"")]
		[ Origin(@"torneTec") ]
		[ LowerMultiplicity(@"1") ]
		[ UpperMultiplicity(@"1") ]
		[ DefinitionRef(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal") ]
		[ ParameterType(EnumParameterType.REFERENCE) ]
		[ PropertyType(EnumPropertyType.Reference) ]
		[ DestinationRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", @"ECUC-PARAM-CONF-CONTAINER-DEF") ]
		public System.String DioRefDapSignal
		{
			get 
			{
				return _DioRefDapSignal.GetValue();
			}

			set 
			{
				_DioRefDapSignal.SetValue(value);
			}
		}

	#endregion



		private void _init()
		{
			_DioChannelId = new Parameter<System.Int64>(this, "DioChannelId");
			_DioDirection = new Parameter<IO.EnumDioDirection>(this, "DioDirection");
			_DioInitValue = new Parameter<IO.EnumDioInitValue>(this, "DioInitValue");
			_DioRefDapSignal = new Parameter<System.String>(this, "DioRefDapSignal");
		}

		/// <summary>Get the property information.</summary>
		/// <returns>The property information.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation(@"DioChannelId", EnumPropertyType.Global, new string[]{ @"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId" }),
			new ContainerPropertyInformation(@"DioDirection", EnumPropertyType.Global, new string[]{ @"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection" }),
			new ContainerPropertyInformation(@"DioInitValue", EnumPropertyType.Global, new string[]{ @"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue" }),
			new ContainerPropertyInformation(@"DioRefDapSignal", EnumPropertyType.Reference, new string[]{ @"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal" }),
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
