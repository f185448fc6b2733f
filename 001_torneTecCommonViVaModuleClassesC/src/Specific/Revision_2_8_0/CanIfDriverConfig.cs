#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	using System;
	using System.Linq;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanIfDriverConfig")]
	[Description(@"Configuration parameters for all the underlying CAN drivers are aggregated under this container.")]
	[UUIDAttribute("DSECUC:12105e87-41d0-4294-88fb-23dc899d8c7e")]
	[ShortName("CanIfDriverConfig")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Undefined)]
	public class CanIfDriverConfig : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanIfDriverConfig, IModuleContainer
	{		
		#region Constructors

		public CanIfDriverConfig() : base()
		{
			this._init();
		}

		public CanIfDriverConfig(IContainerHome parent, string name) : base (parent, name)
		{
			this._init();
		}

		#endregion

		#pragma warning restore 1591

		/// <summary>
		/// Selects whether BusOff indication notification is supported.
		/// 
		///                     True: Enabled
		///                     False: Disabled
		/// </summary>
		/// <value type="bool">Boolean, Default = false.</value>
		[Category("CanIfDriverConfig")]
		[Description("Selects whether BusOff indication notification is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
		[DefaultValueAttribute(@"false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfBusoffNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Simple)]
		public bool CanIfBusoffNotification
		{ 
			get 
			{
				return _CanIfBusoffNotification.GetValue();
			}
			set
			{
				_CanIfBusoffNotification.SetValue(value);
			}
		}	

		/// <summary>
		/// Selects whether receive indication notification is supported.
		/// 
		///                     True: Enabled
		///                     False: Disabled
		/// </summary>
		/// <value type="bool">Boolean, Default = false.</value>
		[Category("CanIfDriverConfig")]
		[Description("Selects whether receive indication notification is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
		[DefaultValueAttribute(@"false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfReceiveIndication")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Simple)]
		public bool CanIfReceiveIndication
		{ 
			get 
			{
				return _CanIfReceiveIndication.GetValue();
			}
			set
			{
				_CanIfReceiveIndication.SetValue(value);
			}
		}	

		/// <summary>
		/// Selects whether transmit cancellation is supported.
		/// 
		///                     True: Enabled
		///                     False: Disabled
		/// </summary>
		/// <value type="bool">Boolean, Default = false.</value>
		[Category("CanIfDriverConfig")]
		[Description("Selects whether transmit cancellation is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
		[DefaultValueAttribute(@"false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTransmitCancellation")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Simple)]
		public bool CanIfTransmitCancellation
		{ 
			get 
			{
				return _CanIfTransmitCancellation.GetValue();
			}
			set
			{
				_CanIfTransmitCancellation.SetValue(value);
			}
		}	

		/// <summary>
		/// Selects whether transmit confirmation notification is supported.
		/// </summary>
		/// <value type="bool">Boolean, Default = false.</value>
		[Category("CanIfDriverConfig")]
		[Description(@"Selects whether transmit confirmation notification is supported.")]
		[DefaultValueAttribute(@"false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTxConfirmation")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Simple)]
		public bool CanIfTxConfirmation
		{ 
			get 
			{
				return _CanIfTxConfirmation.GetValue();
			}
			set
			{
				_CanIfTxConfirmation.SetValue(value);
			}
		}	

		/// <summary>
		/// Selects whether wakeup indication notification is supported.
		/// 
		///                     True: Enabled
		///                     False: Disabled
		/// </summary>
		/// <value type="bool">Boolean, Default = false.</value>
		[Category("CanIfDriverConfig")]
		[Description("Selects whether wakeup indication notification is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
		[DefaultValueAttribute(@"false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfWakeupNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Simple)]
		public bool CanIfWakeupNotification
		{ 
			get 
			{
				return _CanIfWakeupNotification.GetValue();
			}
			set
			{
				_CanIfWakeupNotification.SetValue(value);
			}
		}	

		/// <summary>
		/// CAN Interface Driver Reference.
		/// 
		///                     This reference can be used to get any information (Ex. Driver Name, Vendor ID) from the CAN driver.
		///
		///                     The CAN Driver name can be derived from the ShortName of the CAN driver module.
		/// </summary>
		[Category("CanIfDriverConfig")]
		[Description("CAN Interface Driver Reference.\r\n\r\n                                This reference can be used to get any information (Ex. Driver Name, Vendor ID) from the CAN driver.\r\n\r\n                                The CAN Driver name can be derived from the ShortName of the CAN driver module.")]
		[DefaultValueAttribute(@"")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfDriverNameRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanIfDriverNameRef
		{ 
			get 
			{
				return _CanIfDriverNameRef.GetValue();
			}
			set
			{
				_CanIfDriverNameRef.SetValue(value);
			}
		}	

		/// <summary>
		/// Reference to the Init Hoh Configuration
		/// </summary>
		[Category("CanIfDriverConfig")]
		[Description(@"Reference to the Init Hoh Configuration")]
		[DefaultValueAttribute(@"")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfInitHohConfigRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanIfInitHohConfigRef
		{ 
			get 
			{
				return _CanIfInitHohConfigRef.GetValue();
			}
			set
			{
				_CanIfInitHohConfigRef.SetValue(value);
			}
		}	

		#pragma warning disable 1591

		#region Private Members     
   		private void _init()
		{
			_CanIfBusoffNotification = new Parameter<bool>(this,"CanIfBusoffNotification");
			_CanIfBusoffNotification.SetValue(false);
			_CanIfReceiveIndication = new Parameter<bool>(this,"CanIfReceiveIndication");
			_CanIfReceiveIndication.SetValue(false);
			_CanIfTransmitCancellation = new Parameter<bool>(this,"CanIfTransmitCancellation");
			_CanIfTransmitCancellation.SetValue(false);
			_CanIfTxConfirmation = new Parameter<bool>(this,"CanIfTxConfirmation");
			_CanIfTxConfirmation.SetValue(false);
			_CanIfWakeupNotification = new Parameter<bool>(this,"CanIfWakeupNotification");
			_CanIfWakeupNotification.SetValue(false);
			_CanIfDriverNameRef = new Parameter<string>(this,"CanIfDriverNameRef");
			_CanIfInitHohConfigRef = new Parameter<string>(this,"CanIfInitHohConfigRef");
			}
		
		#region Attributes

		private Parameter<bool> _CanIfBusoffNotification;
		private Parameter<bool> _CanIfReceiveIndication;
		private Parameter<bool> _CanIfTransmitCancellation;
		private Parameter<bool> _CanIfTxConfirmation;
		private Parameter<bool> _CanIfWakeupNotification;
		private Parameter<string> _CanIfDriverNameRef;
		private Parameter<string> _CanIfInitHohConfigRef;

		#endregion

		#region PropertyInformation
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		    {
			        return propertyInformation;
			    }
		
		private static ContainerPropertyInformation[] propertyInformation = new []
		{
			new ContainerPropertyInformation("CanIfBusoffNotification",EnumPropertyType.Simple,new string[]{"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfBusoffNotification",}),
			new ContainerPropertyInformation("CanIfReceiveIndication",EnumPropertyType.Simple,new string[]{"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfReceiveIndication",}),
			new ContainerPropertyInformation("CanIfTransmitCancellation",EnumPropertyType.Simple,new string[]{"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTransmitCancellation",}),
			new ContainerPropertyInformation("CanIfTxConfirmation",EnumPropertyType.Simple,new string[]{"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTxConfirmation",}),
			new ContainerPropertyInformation("CanIfWakeupNotification",EnumPropertyType.Simple,new string[]{"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfWakeupNotification",}),
			new ContainerPropertyInformation("CanIfDriverNameRef",EnumPropertyType.Reference,new string[]{"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfDriverNameRef",}),
			new ContainerPropertyInformation("CanIfInitHohConfigRef",EnumPropertyType.Reference,new string[]{"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfInitHohConfigRef",}),
		};
		
		#endregion

		#region Explicit interface implementation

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
		#endregion
	}
	#pragma warning restore 1591
    
}
#pragma warning restore 1591
