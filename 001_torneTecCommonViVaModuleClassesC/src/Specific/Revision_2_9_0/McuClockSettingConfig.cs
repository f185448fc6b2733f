using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("McuClockSettingConfig")]
	[System.ComponentModel.Description("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
	[torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
	[torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
	[torneTec.CmnEcuConfigBaseServices.ShortName("McuClockSettingConfig")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
	[Browsable(false)]
	public class McuClockSettingConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuClockSettingConfig
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _McuClockSettingId ;

		private torneTec.CmnEcuConfigBaseServices.Containers<McuClockReferencePoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuClockReferencePoint> _McuClockReferencePoint ;

		/// <summary>
		/// Initialize a new instance of the McuClockSettingConfig class.
		/// </summary>
		public McuClockSettingConfig ()
		: base()
		{
			_init();
		}

		/// <summary>
		/// Initialize a new instance of the McuClockSettingConfig class.
		/// </summary>
		/// <param name="parent">The parent container of this subcontainer.</param>
		/// <param name="name">The name of this subcontainer.</param>
		public McuClockSettingConfig (torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
		: base(parent, name)
		{
			_init();
		}

		///<summary>
		///The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.
		///</summary>
		[System.ComponentModel.Category ("McuClockSettingConfig")]
		[System.ComponentModel.Description ("The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.")]
		[System.ComponentModel.DefaultValue ("")]
		[torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId")]
		[torneTec.CmnEcuConfigBaseServices.MinValue ("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValue ("255")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(true)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType (torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
		public long McuClockSettingId
		{
			get
			{
				return _McuClockSettingId.GetValue();
			}
			set
			{
				_McuClockSettingId.SetValue(value);
			}
		}

		///<summary>
		///This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.
		///</summary>
		[System.ComponentModel.Category ("McuClockReferencePoint")]
		[System.ComponentModel.Description ("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
		[torneTec.CmnEcuConfigBaseServices.UUID ("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
		[torneTec.CmnEcuConfigBaseServices.ShortName("McuClockReferencePoint")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
		[torneTec.CmnEcuConfigBaseServices.PropertyType (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuClockReferencePoint> McuClockReferencePoint
		{
			get
			{
				return _McuClockReferencePoint;
			}
		}

		/// <summary>
		/// Initialize the instance.
		/// </summary>
		private void _init()
		{
			_McuClockSettingId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "McuClockSettingId");
			_McuClockReferencePoint = new torneTec.CmnEcuConfigBaseServices.Containers<McuClockReferencePoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuClockReferencePoint>(this, false);
		}

		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuClockSettingId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSettingId"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuClockReferencePoint", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint"})};

		public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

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
	}
}
