using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Container describes each LIN channel the LinIf is connected to.
    /// </summary>
    [Category(@"LinIfChannel")]
	[Description(@"Describes each LIN channel the LinIf is connected to.")]
	[UUID(@"DSECUC:fe431875-ee1e-445a-96a9-b71b89b808ea")]
	[ShortName(@"LinIfChannel")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.SpecializeableContainer)]
	[System.CodeDom.Compiler.GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class LinIfChannel :
        ContainerBase,
        ILinIfChannel
	{
		#region --- Construction & Destruction ---

		/// <summary>
    	/// Standard constructor.
    	/// </summary>
		public LinIfChannel() :
            base()
        {
			_init();
		}

		/// <summary>
    	/// Constructor.
    	/// </summary>
		/// <param name="parent">IContainerHome of parent container.</param>
		/// <param name="name">Name of this container.</param>
		public LinIfChannel(IContainerHome parent, string name):
			base(parent,name)
		{
			_init();
		}

		#endregion
        #region --- Parameters ---

		Parameter<double> _LinIfBusIdleTimeoutPeriod;
		Parameter<EnumLinIfGotoSleepConfirmationUL> _LinIfGotoSleepConfirmationUL;
		Parameter<EnumLinIfGotoSleepIndicationUL?> _LinIfGotoSleepIndicationUL;
		Parameter<double> _LinIfMainFunctionPeriod;
		Parameter<long?> _LinIfMaxFrameCnt;
		Parameter<bool?> _LinIfScheduleChangeNextTimeBase;
		Parameter<EnumLinIfScheduleRequestConfirmationUL?> _LinIfScheduleRequestConfirmationUL;
		Parameter<EnumLinIfWakeupConfirmationUL> _LinIfWakeupConfirmationUL;
		Parameter<string> _LinIfCddRef;
		Parameter<string> _LinIfChannelRef;
		Parameter<string> _LinIfComMNetworkHandleRef;
		Containers<LinIfFrame,ILinIfFrame> _LinIfFrame;
		Container<LinIfNodeType> _LinIfNodeType;
		Containers<LinIfScheduleTable,ILinIfScheduleTable> _LinIfScheduleTable;

		[Category(@"LinIfChannel")]
		[Description(@"Bus idle timeout in seconds.")]
		[DefaultValue("4")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfBusIdleTimeoutPeriod")]
		[MinValue(@"0.1")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Immutable)]
		public double LinIfBusIdleTimeoutPeriod
		{
			get
			{
				return _LinIfBusIdleTimeoutPeriod.GetValue();
			}
			set
			{
				_LinIfBusIdleTimeoutPeriod.SetValue(value);
			}
		}

		[Category(@"LinIfChannel")]
		[Description(@"This parameter defines the upper layer (UL) module to which the confirmation of the goto-sleep command shall be sent.")]
		[DefaultValue("")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepConfirmationUL")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.EnumLiteral)]
		[PropertyType(EnumPropertyType.Immutable)]
		public EnumLinIfGotoSleepConfirmationUL LinIfGotoSleepConfirmationUL
		{
			get
			{
				return _LinIfGotoSleepConfirmationUL.GetValue();
			}
			set
			{
				_LinIfGotoSleepConfirmationUL.SetValue(value);
			}
		}

		[Category(@"LinIfChannel")]
		[Description(@"This parameter defines the upper layer (UL) module to which the indication of the goto-sleep command shall be sent.")]
		[DefaultValue("")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepIndicationUL")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.EnumLiteral)]
		[PropertyType(EnumPropertyType.Immutable)]
		public EnumLinIfGotoSleepIndicationUL? LinIfGotoSleepIndicationUL
		{
			get
			{
				return _LinIfGotoSleepIndicationUL.GetValue();
			}
			set
			{
				_LinIfGotoSleepIndicationUL.SetValue(value);
			}
		}

		[Category(@"LinIfChannel")]
		[Description(@"Defines the interval of calls to main functions per channel in seconds.")]
		[DefaultValue("")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMainFunctionPeriod")]
		[MinValue(@"0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Immutable)]
		public double LinIfMainFunctionPeriod
		{
			get
			{
				return _LinIfMainFunctionPeriod.GetValue();
			}
			set
			{
				_LinIfMainFunctionPeriod.SetValue(value);
			}
		}

		[Category(@"LinIfChannel")]
		[Description(@"Maximum number of Frames. This parameter is needed only in case of post-build loadable implementation using static memory allocation.")]
		[DefaultValue("")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaxFrameCnt")]
		[MinValue(@"0")]
		[MaxValue(@"65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Immutable)]
		public long? LinIfMaxFrameCnt
		{
			get
			{
				return _LinIfMaxFrameCnt.GetValue();
			}
			set
			{
				_LinIfMaxFrameCnt.SetValue(value);
			}
		}

		[Category(@"LinIfChannel")]
		[Description(@"Enables/disables the switch to a new schedule table at the start of the next time base after status check.")]
		[DefaultValue("")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleChangeNextTimeBase")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Bool)]
		[PropertyType(EnumPropertyType.Immutable)]
		public bool? LinIfScheduleChangeNextTimeBase
		{
			get
			{
				return _LinIfScheduleChangeNextTimeBase.GetValue();
			}
			set
			{
				_LinIfScheduleChangeNextTimeBase.SetValue(value);
			}
		}

		[Category(@"LinIfChannel")]
		[Description(@"This parameter defines the upper layer (UL) module to which the confirmation of the successfully performed schedule table change shall be sent.")]
		[DefaultValue("")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestConfirmationUL")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.EnumLiteral)]
		[PropertyType(EnumPropertyType.Immutable)]
		public EnumLinIfScheduleRequestConfirmationUL? LinIfScheduleRequestConfirmationUL
		{
			get
			{
				return _LinIfScheduleRequestConfirmationUL.GetValue();
			}
			set
			{
				_LinIfScheduleRequestConfirmationUL.SetValue(value);
			}
		}

		[Category(@"LinIfChannel")]
		[Description(@"This parameter defines the upper layer (UL) module to which the confirmation of the wake-up shall be sent.")]
		[DefaultValue("")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfWakeupConfirmationUL")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.EnumLiteral)]
		[PropertyType(EnumPropertyType.Immutable)]
		public EnumLinIfWakeupConfirmationUL LinIfWakeupConfirmationUL
		{
			get
			{
				return _LinIfWakeupConfirmationUL.GetValue();
			}
			set
			{
				_LinIfWakeupConfirmationUL.SetValue(value);
			}
		}

		[Category(@"LinIfChannel")]
		[Description(@"Reference to the CDD module description. This parameter is only required when LinIfWakeupConfirmationUL, LinIfScheduleRequestConfirmationUL, LinIfGotoSleepConfirmationUL and/or LinIfGotoSleepIndicationUL is set to CDD.")]
		[DefaultValue("")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfCddRef")]
		[ParameterType(EnumParameterType.MultiLanguageReference)]
		[PropertyType(EnumPropertyType.MutableRef)]
		[DestinationType("ECUC-MODULE-CONFIGURATION-VALUES")]
		public string LinIfCddRef
		{
			get
			{
				return _LinIfCddRef.GetValue();
			}
			set
			{
				_LinIfCddRef.SetValue(value);
			}
		}

		[Category(@"LinIfChannel")]
		[Description(@"Reference to the channel definition in the LIN driver.")]
		[DefaultValue("")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.MutableRef)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/Lin/LinGlobalConfig/LinChannel", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LinIfChannelRef
		{
			get
			{
				return _LinIfChannelRef.GetValue();
			}
			set
			{
				_LinIfChannelRef.SetValue(value);
			}
		}

		[Category(@"LinIfChannel")]
		[Description(@"Unique handle to identify one LIN network. Reference to one of the network handles configured for the ComM.")]
		[DefaultValue("")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfComMNetworkHandleRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.MutableRef)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/ComM/ComMConfigSet/ComMChannel", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LinIfComMNetworkHandleRef
		{
			get
			{
				return _LinIfComMNetworkHandleRef.GetValue();
			}
			set
			{
				_LinIfComMNetworkHandleRef.SetValue(value);
			}
		}
        #endregion
        #region --- Container ---

		/// <summary>
		/// Generic container for all types of LIN frames.
		/// </summary>
		[Category(@"LinIfFrame")]
		[Description(@"Generic container for all types of LIN frames.")]
		[UUID(@"DSECUC:a501d356-dc4d-454d-800d-1ecfaa09ed86")]
		[ShortName(@"LinIfFrame")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
		[PropertyType(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<ILinIfFrame> LinIfFrame
		{
			get
			{
				return _LinIfFrame;
			}
		}

		/// <summary>
		/// This container defines the LIN node type of this channel.
		/// </summary>
		[Category(@"LinIfNodeType")]
		[Description(@"This container defines the LIN node type of this channel.")]
		[UUID(@"DSECUC:675c5b5a-7857-42a1-8685-eb227c0fd9e3")]
		[ShortName(@"LinIfNodeType")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave")]
		[PropertyType(EnumPropertyType.Choice)]
		[System.ComponentModel.Browsable(false)]
		public ILinIfNodeType LinIfNodeType
		{
			get
			{
				return _LinIfNodeType.Item;
			}
		}

		/// <summary>
		/// Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.
		/// </summary>
		[Category(@"LinIfScheduleTable")]
		[Description(@"Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
		[UUID(@"DSECUC:88d17ee2-a61c-4d64-abca-600dc9c44620")]
		[ShortName(@"LinIfScheduleTable")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
		[PropertyType(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<ILinIfScheduleTable> LinIfScheduleTable
		{
			get
			{
				return _LinIfScheduleTable;
			}
		}
        #endregion

		void _init()
		{
			_LinIfBusIdleTimeoutPeriod = new Parameter<double>(this, "LinIfBusIdleTimeoutPeriod");
			_LinIfBusIdleTimeoutPeriod.SetValue(4d);
			_LinIfGotoSleepConfirmationUL = new Parameter<EnumLinIfGotoSleepConfirmationUL>(this, "LinIfGotoSleepConfirmationUL");
			_LinIfGotoSleepIndicationUL = new Parameter<EnumLinIfGotoSleepIndicationUL?>(this, "LinIfGotoSleepIndicationUL");
			_LinIfMainFunctionPeriod = new Parameter<double>(this, "LinIfMainFunctionPeriod");
			_LinIfMaxFrameCnt = new Parameter<long?>(this, "LinIfMaxFrameCnt");
			_LinIfScheduleChangeNextTimeBase = new Parameter<bool?>(this, "LinIfScheduleChangeNextTimeBase");
			_LinIfScheduleRequestConfirmationUL = new Parameter<EnumLinIfScheduleRequestConfirmationUL?>(this, "LinIfScheduleRequestConfirmationUL");
			_LinIfWakeupConfirmationUL = new Parameter<EnumLinIfWakeupConfirmationUL>(this, "LinIfWakeupConfirmationUL");
			_LinIfCddRef = new Parameter<string>(this, "LinIfCddRef");
			_LinIfChannelRef = new Parameter<string>(this, "LinIfChannelRef");
			_LinIfComMNetworkHandleRef = new Parameter<string>(this, "LinIfComMNetworkHandleRef");
			_LinIfFrame = new Containers<LinIfFrame,ILinIfFrame>(this, false);
			_LinIfNodeType = new Container<LinIfNodeType>(this);
			_LinIfScheduleTable = new Containers<LinIfScheduleTable,ILinIfScheduleTable>(this, false);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("LinIfBusIdleTimeoutPeriod", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfBusIdleTimeoutPeriod"}),
			new ContainerPropertyInformation("LinIfGotoSleepConfirmationUL", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepConfirmationUL"}),
			new ContainerPropertyInformation("LinIfGotoSleepIndicationUL", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfGotoSleepIndicationUL"}),
			new ContainerPropertyInformation("LinIfMainFunctionPeriod", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMainFunctionPeriod"}),
			new ContainerPropertyInformation("LinIfMaxFrameCnt", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaxFrameCnt"}),
			new ContainerPropertyInformation("LinIfScheduleChangeNextTimeBase", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleChangeNextTimeBase"}),
			new ContainerPropertyInformation("LinIfScheduleRequestConfirmationUL", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestConfirmationUL"}),
			new ContainerPropertyInformation("LinIfWakeupConfirmationUL", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfWakeupConfirmationUL"}),
			new ContainerPropertyInformation("LinIfCddRef", EnumPropertyType.MutableRef, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfCddRef"}),
			new ContainerPropertyInformation("LinIfChannelRef", EnumPropertyType.MutableRef, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef"}),
			new ContainerPropertyInformation("LinIfComMNetworkHandleRef", EnumPropertyType.MutableRef, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfComMNetworkHandleRef"}),
			new ContainerPropertyInformation("LinIfFrame", EnumPropertyType.Container, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame"}),
			new ContainerPropertyInformation("LinIfNodeType", EnumPropertyType.Choice, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType","/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster","/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave"}),
			new ContainerPropertyInformation("LinIfScheduleTable", EnumPropertyType.Container, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable"})
		};

		#region --- Explicit implementations ---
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
    }
}
