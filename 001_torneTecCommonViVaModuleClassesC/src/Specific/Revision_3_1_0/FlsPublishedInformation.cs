using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("FlsPublishedInformation")]
	[Description("Additional published parameters not covered by CommonPublishedInformation container.")]
	[UUID("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
	[ShortName("FlsPublishedInformation")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.PublishContainer)]
	public class FlsPublishedInformation : ContainerBase, IFlsPublishedInformation, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
	{
		// Variables

		private Parameter<long> _FlsAcLocationErase;
		private Parameter<long> _FlsAcLocationWrite;
		private Parameter<long> _FlsAcSizeErase;
		private Parameter<long> _FlsAcSizeWrite;
		private Parameter<long> _FlsErasedValue;
		private Parameter<double> _FlsEraseTime;
		private Parameter<string> _FlsExpectedHwId;
		private Parameter<long> _FlsSpecifiedEraseCycles;
		private Parameter<double> _FlsWriteTime;

		// Constructor

		public FlsPublishedInformation()
		{
			_init();
		}

		public FlsPublishedInformation(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		// Configuration properties

		/// <summary>
		/// Position in RAM, to which the erase flash access code has to be loaded.
		/// </summary>
		[Category("FlsPublishedInformation")]
		[Description("Position in RAM, to which the erase flash access code has to be loaded.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Configurable)]
		public long FlsAcLocationErase
		{
			get { return _FlsAcLocationErase.GetValue(); }
			set { _FlsAcLocationErase.SetValue(value); }
		}

		/// <summary>
		/// Position in RAM, to which the write flash access code has to be loaded.
		/// </summary>
		[Category("FlsPublishedInformation")]
		[Description("Position in RAM, to which the write flash access code has to be loaded.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Configurable)]
		public long FlsAcLocationWrite
		{
			get { return _FlsAcLocationWrite.GetValue(); }
			set { _FlsAcLocationWrite.SetValue(value); }
		}

		/// <summary>
		/// Number of bytes in RAM needed for the erase flash access code.
		/// </summary>
		[Category("FlsPublishedInformation")]
		[Description("Number of bytes in RAM needed for the erase flash access code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Configurable)]
		public long FlsAcSizeErase
		{
			get { return _FlsAcSizeErase.GetValue(); }
			set { _FlsAcSizeErase.SetValue(value); }
		}

		/// <summary>
		/// Number of bytes in RAM needed for the write flash access code.
		/// </summary>
		[Category("FlsPublishedInformation")]
		[Description("Number of bytes in RAM needed for the write flash access code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Configurable)]
		public long FlsAcSizeWrite
		{
			get { return _FlsAcSizeWrite.GetValue(); }
			set { _FlsAcSizeWrite.SetValue(value); }
		}

		/// <summary>
		/// The contents of an erased flash memory cell.
		/// </summary>
		[Category("FlsPublishedInformation")]
		[Description("The contents of an erased flash memory cell.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Configurable)]
		public long FlsErasedValue
		{
			get { return _FlsErasedValue.GetValue(); }
			set { _FlsErasedValue.SetValue(value); }
		}

		/// <summary>
		/// Maximum time to erase one complete flash sector.
		/// </summary>
		[Category("FlsPublishedInformation")]
		[Description("Maximum time to erase one complete flash sector.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Configurable)]
		public double FlsEraseTime
		{
			get { return _FlsEraseTime.GetValue(); }
			set { _FlsEraseTime.SetValue(value); }
		}

		/// <summary>
		/// Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).
		/// </summary>
		[Category("FlsPublishedInformation")]
		[Description("Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.String)]
		[PropertyType(EnumPropertyType.Configurable)]
		public string FlsExpectedHwId
		{
			get { return _FlsExpectedHwId.GetValue(); }
			set { _FlsExpectedHwId.SetValue(value); }
		}

		/// <summary>
		/// Number of erase cycles specified for the flash device (usually given in the device data sheet).
		/// </summary>
		[Category("FlsPublishedInformation")]
		[Description("Number of erase cycles specified for the flash device (usually given in the device data sheet).")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Configurable)]
		public long FlsSpecifiedEraseCycles
		{
			get { return _FlsSpecifiedEraseCycles.GetValue(); }
			set { _FlsSpecifiedEraseCycles.SetValue(value); }
		}

		/// <summary>
		/// Maximum time to program one complete flash page.
		/// </summary>
		[Category("FlsPublishedInformation")]
		[Description("Maximum time to program one complete flash page.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Configurable)]
		public double FlsWriteTime
		{
			get { return _FlsWriteTime.GetValue(); }
			set { _FlsWriteTime.SetValue(value); }
		}

		// Methods

		private void _init()
		{
			_FlsAcLocationErase = new Parameter<long>(this, "FlsAcLocationErase");
			_FlsAcLocationWrite = new Parameter<long>(this, "FlsAcLocationWrite");
			_FlsAcSizeErase = new Parameter<long>(this, "FlsAcSizeErase");
			_FlsAcSizeWrite = new Parameter<long>(this, "FlsAcSizeWrite");
			_FlsErasedValue = new Parameter<long>(this, "FlsErasedValue");
			_FlsEraseTime = new Parameter<double>(this, "FlsEraseTime");
			_FlsExpectedHwId = new Parameter<string>(this, "FlsExpectedHwId");
			_FlsSpecifiedEraseCycles = new Parameter<long>(this, "FlsSpecifiedEraseCycles");
			_FlsWriteTime = new Parameter<double>(this, "FlsWriteTime");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static readonly ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("FlsAcLocationErase", EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase" }),
			new ContainerPropertyInformation("FlsAcLocationWrite", EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite" }),
			new ContainerPropertyInformation("FlsAcSizeErase", EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase" }),
			new ContainerPropertyInformation("FlsAcSizeWrite", EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite" }),
			new ContainerPropertyInformation("FlsErasedValue", EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue" }),
			new ContainerPropertyInformation("FlsEraseTime", EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime" }),
			new ContainerPropertyInformation("FlsExpectedHwId", EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId" }),
			new ContainerPropertyInformation("FlsSpecifiedEraseCycles", EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles" }),
			new ContainerPropertyInformation("FlsWriteTime", EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime" }),
		};

		#region "IModuleContainer members"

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
			get { return base.Description; }
			set { base.Description = value; }
		}

		#endregion
	}
}
