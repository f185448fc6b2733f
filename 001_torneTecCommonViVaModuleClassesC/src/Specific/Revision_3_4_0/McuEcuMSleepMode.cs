using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>
	/// These containers describe the configured sleep modes. It can be used to model EcuMSleepModeSuspend without an EcuM.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("McuEcuMSleepMode")]
	[Description("These containers describe the configured sleep modes. It can be used to model EcuMSleepModeSuspend without an EcuM.")]
	[UUID("DSECUC:976fd166-89d4-4f08-a309-c596ade293d3")]
	[ShortName("McuEcuMSleepMode")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("256")]
	[DefinitionRef("/torneTec_Sim/Mcu/McuEcuMSleepMode")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ModuleDefContainer)]
	public class McuEcuMSleepMode : ContainerBase, IMcuEcuMSleepMode
	{
		#region Instance variables

		#endregion

		#region Parameters

		/// <summary>
		/// Flag, which is set true, if the CPU is suspended, halted, or powered off in the sleep mode. If the CPU keeps running in this sleep mode, then this flag must be set to false. It can be used to model EcuMSleepModeSuspend without an EcuM.
		/// </summary>
		[Category("McuEcuMSleepMode")]
		[Description("Flag, which is set true, if the CPU is suspended, halted, or powered off in the sleep mode. If the CPU keeps running in this sleep mode, then this flag must be set to false. It can be used to model EcuMSleepModeSuspend without an EcuM.")]
		[DefaultValue("")]
		[Origin("torneTec")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Mcu/McuEcuMSleepMode/McuEcuMSleepModeSuspend")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BooleanParamDef)]
		[PropertyType(EnumPropertyType.ValueProperty)]
		public bool McuEcuMSleepModeSuspend
		{
			get { return _McuEcuMSleepModeSuspend.GetValue(); }
			set { _McuEcuMSleepModeSuspend.SetValue(value); }
		}

		/// <summary>
		/// This parameter is a reference to the corresponding MCU mode for this sleep mode. It can be used to model EcuMSleepModeSuspend without an EcuM.
		/// </summary>
		[Category("McuEcuMSleepMode")]
		[Description("This parameter is a reference to the corresponding MCU mode for this sleep mode. It can be used to model EcuMSleepModeSuspend without an EcuM.")]
		[DefaultValue("")]
		[Origin("torneTec")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Mcu/McuEcuMSleepMode/McuEcuMSleepModeMcuModeRef")]
		[ParameterType(EnumParameterType.ReferenceDef)]
		[PropertyType(EnumPropertyType.ReferenceProperty)]
		[DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuModeSettingConf", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public  string McuEcuMSleepModeMcuModeRef
		{
			get { return _McuEcuMSleepModeMcuModeRef.GetValue(); }
			set { _McuEcuMSleepModeMcuModeRef.SetValue(value); }
		}

		#endregion

		#region Containers

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public McuEcuMSleepMode() : base()
		{
			_init();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public McuEcuMSleepMode(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region Protected methods

		private void _init()
		{
		   this._McuEcuMSleepModeSuspend = new Parameter<bool>(this, "McuEcuMSleepModeSuspend");
		   this._McuEcuMSleepModeMcuModeRef = new Parameter<String>(this, "McuEcuMSleepModeMcuModeRef");
		}
		#endregion

		#region Member variables
		private Parameter<bool> _McuEcuMSleepModeSuspend;
		private Parameter<String> _McuEcuMSleepModeMcuModeRef;
		#endregion Member Variables
		#region Information functions

		/// <summary>
		/// Returns information about the properties of this container.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		/// <summary>
		/// Returns information about the container properties (parameter, containers, references).
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("McuEcuMSleepModeSuspend", EnumPropertyType.ValueProperty, new []{"/torneTec_Sim/Mcu/McuEcuMSleepMode/McuEcuMSleepModeSuspend"}),
			new ContainerPropertyInformation("McuEcuMSleepModeMcuModeRef", EnumPropertyType.ReferenceProperty, new []{"/torneTec_Sim/Mcu/McuEcuMSleepMode/McuEcuMSleepModeMcuModeRef"})
		};

		#endregion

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
		    get { return base.DefinitionReference; }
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
	}
}
