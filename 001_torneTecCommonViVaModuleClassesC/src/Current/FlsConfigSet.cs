using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using static System.ComponentModel.TypeConverter;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;


#pragma warning disable CS1591  // Remove warnings for missing comments on public elements (as the classes are just configuration items proxies)
#pragma warning disable CS0108  // "'Name' hides inherited member 'Name'. Use the new keyword if hiding was intended." - IFlsConfigSet.Name are mapped to IModuleContainer.Name etc. implicitly here
namespace torneTec.Common.ViVaModuleClasses.Classes.@Current
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsConfigSet")]
    [Description("Container for runtime configuration parameters of the flash driver.")]
    [UUID("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
    [ShortName("FlsConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet")]
    [Browsable(false)]
    [ContainerType(default(EnumContainerType))]
	public class FlsConfigSet : ContainerBase, IFlsConfigSet, IModuleContainer , IContainerHome , IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider 
	{
	    //Parameters
		Parameter<long> _FlsAcErase;
		Parameter<long> _FlsAcWrite;
		Parameter<double> _FlsCallCycle;
		Parameter<EnumFlsDefaultMode> _FlsDefaultMode;
		Parameter<string> _FlsJobEndNotification;
		Parameter<string> _FlsJobErrorNotification;
		Parameter<long> _FlsMaxReadFastMode;
		Parameter<long> _FlsMaxReadNormalMode;
		Parameter<long> _FlsMaxWriteFastMode;
		Parameter<long> _FlsMaxWriteNormalMode;
		Parameter<long> _FlsProtection;
		//Containers
		Containers<FlsExternalDriver, IFlsExternalDriver> _FlsExternalDriver;
		Container<FlsSectorList> _FlsSectorList;
	
		// constructors
        /// <summary>
        /// Default parameterless constructor.
        /// </summary>
        public FlsConfigSet () { _init(); }
        /// <summary>
        /// Constructor for internal use by the framework only.
        /// Creates a Module object that has parent module, and a deserialized name. 
        /// </summary>
        /// <param name="parent">The prospective parent for the object.</param>
        /// <param name="name">The deserialized name</param>
        public FlsConfigSet (IContainerHome parent, string name) : base(parent, name) { _init(); }
/// <summary>Address offset in RAM to which the erase flash access
///code shall be loaded.</summary>
		[Category("FlsConfigSet")]
		[Description("Address offset in RAM to which the erase flash access code shall be loaded.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER_LABEL)]
		[PropertyType(EnumPropertyType.var)]
		public long FlsAcErase {
			get { return _FlsAcErase.GetValue(); }
			set { _FlsAcErase.SetValue(value); }
		}
/// <summary>Address offset in RAM to which the write flash access
///code shall be loaded.</summary>
		[Category("FlsConfigSet")]
		[Description("Address offset in RAM to which the write flash access code shall be loaded.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER_LABEL)]
		[PropertyType(EnumPropertyType.var)]
		public long FlsAcWrite {
			get { return _FlsAcWrite.GetValue(); }
			set { _FlsAcWrite.SetValue(value); }
		}
/// <summary>Cycle time of calls of the flash driver's main
///function (in seconds).</summary>
		[Category("FlsConfigSet")]
		[Description("Cycle time of calls of the flash driver's main function (in seconds).")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.var)]
		public double FlsCallCycle {
			get { return _FlsCallCycle.GetValue(); }
			set { _FlsCallCycle.SetValue(value); }
		}
/// <summary>This parameter is the default FLS device mode after
///initialization.</summary>
		[Category("FlsConfigSet")]
		[Description("This parameter is the default FLS device mode after initialization.")]
		[DefaultValue("MEMIF_MODE_SLOW")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION_LABEL)]
		[PropertyType(EnumPropertyType.var)]
		public EnumFlsDefaultMode FlsDefaultMode {
			get { return _FlsDefaultMode.GetValue(); }
			set { _FlsDefaultMode.SetValue(value); }
		}
/// <summary>Mapped to the job end notification routine provided by
///some upper layer module, typically the Fee module.</summary>
		[Category("FlsConfigSet")]
		[Description("Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.STRING_LABEL)]
		[PropertyType(EnumPropertyType.var)]
		public string FlsJobEndNotification {
			get { return _FlsJobEndNotification.GetValue(); }
			set { _FlsJobEndNotification.SetValue(value); }
		}
/// <summary>Mapped to the job error notification routine provided
///by some upper layer module, typically the Fee module.</summary>
		[Category("FlsConfigSet")]
		[Description("Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.STRING_LABEL)]
		[PropertyType(EnumPropertyType.var)]
		public string FlsJobErrorNotification {
			get { return _FlsJobErrorNotification.GetValue(); }
			set { _FlsJobErrorNotification.SetValue(value); }
		}
/// <summary>The maximum number of bytes to read or compare in one
///cycle of the flash driver's job processing function in fast
///mode.</summary>
		[Category("FlsConfigSet")]
		[Description("The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in fast mode.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER_LABEL)]
		[PropertyType(EnumPropertyType.var)]
		public long FlsMaxReadFastMode {
			get { return _FlsMaxReadFastMode.GetValue(); }
			set { _FlsMaxReadFastMode.SetValue(value); }
		}
/// <summary>The maximum number of bytes to read or compare in one
///cycle of the flash driver's job processing function in normal
///mode.</summary>
		[Category("FlsConfigSet")]
		[Description("The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in normal mode.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER_LABEL)]
		[PropertyType(EnumPropertyType.var)]
		public long FlsMaxReadNormalMode {
			get { return _FlsMaxReadNormalMode.GetValue(); }
			set { _FlsMaxReadNormalMode.SetValue(value); }
		}
/// <summary>The maximum number of bytes to write in one cycle of
///the flash driver's job processing function in fast
///mode.</summary>
		[Category("FlsConfigSet")]
		[Description("The maximum number of bytes to write in one cycle of the flash driver's job processing function in fast mode.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER_LABEL)]
		[PropertyType(EnumPropertyType.var)]
		public long FlsMaxWriteFastMode {
			get { return _FlsMaxWriteFastMode.GetValue(); }
			set { _FlsMaxWriteFastMode.SetValue(value); }
		}
/// <summary>The maximum number of bytes to write in one cycle of
///the flash driver's job processing function in normal
///mode.</summary>
		[Category("FlsConfigSet")]
		[Description("The maximum number of bytes to write in one cycle of the flash driver's job processing function in normal mode.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER_LABEL)]
		[PropertyType(EnumPropertyType.var)]
		public long FlsMaxWriteNormalMode {
			get { return _FlsMaxWriteNormalMode.GetValue(); }
			set { _FlsMaxWriteNormalMode.SetValue(value); }
		}
/// <summary>Erase/write protection settings. Only relevant if
///supported by hardware.</summary>
		[Category("FlsConfigSet")]
		[Description("Erase/write protection settings. Only relevant if supported by hardware.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsProtection")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER_LABEL)]
		[PropertyType(EnumPropertyType.var)]
		public long FlsProtection {
			get { return _FlsProtection.GetValue(); }
			set { _FlsProtection.SetValue(value); }
		}
/// <summary>This container is present for external Flash drivers
///only. Internal Flash drivers do not use the parameter listed in
///this container, hence its multiplicity is 0 for internal
///drivers.</summary>
		[Browsable(false)]
		[Category("FlsExternalDriver")]
		[Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
		[UUID("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
		[ShortName("FlsExternalDriver")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
		[PropertyType(EnumPropertyType.@ref)]
		public IContainers<IFlsExternalDriver> FlsExternalDriver {
			get { return _FlsExternalDriver; }
		}
/// <summary>List of flashable sectors and pages.</summary>
		[Browsable(false)]
		[Category("FlsSectorList")]
		[Description("List of flashable sectors and pages.")]
		[UUID("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
		[ShortName("FlsSectorList")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
		[PropertyType(EnumPropertyType.@ref)]
		public IFlsSectorList FlsSectorList {
			get { return _FlsSectorList.Item; }
		}

	
	    //initialization
        private void _init()
		{
			_FlsAcErase = new Parameter<long>( this, "FlsAcErase");
			_FlsAcWrite = new Parameter<long>( this, "FlsAcWrite");
			_FlsCallCycle = new Parameter<double>( this, "FlsCallCycle");
			_FlsDefaultMode = new Parameter<EnumFlsDefaultMode>( this, "FlsDefaultMode");
			_FlsDefaultMode.SetValue((EnumFlsDefaultMode)Enum.Parse(typeof(EnumFlsDefaultMode), "MEMIF_MODE_SLOW"));
			_FlsJobEndNotification = new Parameter<string>( this, "FlsJobEndNotification");
			_FlsJobErrorNotification = new Parameter<string>( this, "FlsJobErrorNotification");
			_FlsMaxReadFastMode = new Parameter<long>( this, "FlsMaxReadFastMode");
			_FlsMaxReadNormalMode = new Parameter<long>( this, "FlsMaxReadNormalMode");
			_FlsMaxWriteFastMode = new Parameter<long>( this, "FlsMaxWriteFastMode");
			_FlsMaxWriteNormalMode = new Parameter<long>( this, "FlsMaxWriteNormalMode");
			_FlsProtection = new Parameter<long>( this, "FlsProtection");
			_FlsExternalDriver = new Containers<FlsExternalDriver, IFlsExternalDriver>(this, false);
			_FlsSectorList = new Container<FlsSectorList>(this);
		}
	    /// <summary>
        /// Returns information on all properties supported by this container
        /// </summary>
        /// <returns>Property information</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("FlsAcErase", EnumPropertyType.var, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase", }),
            new ContainerPropertyInformation("FlsAcWrite", EnumPropertyType.var, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite", }),
            new ContainerPropertyInformation("FlsCallCycle", EnumPropertyType.var, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle", }),
            new ContainerPropertyInformation("FlsDefaultMode", EnumPropertyType.var, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode", }),
            new ContainerPropertyInformation("FlsJobEndNotification", EnumPropertyType.var, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification", }),
            new ContainerPropertyInformation("FlsJobErrorNotification", EnumPropertyType.var, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification", }),
            new ContainerPropertyInformation("FlsMaxReadFastMode", EnumPropertyType.var, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode", }),
            new ContainerPropertyInformation("FlsMaxReadNormalMode", EnumPropertyType.var, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode", }),
            new ContainerPropertyInformation("FlsMaxWriteFastMode", EnumPropertyType.var, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode", }),
            new ContainerPropertyInformation("FlsMaxWriteNormalMode", EnumPropertyType.var, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode", }),
            new ContainerPropertyInformation("FlsProtection", EnumPropertyType.var, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsProtection", }),
            new ContainerPropertyInformation("FlsExternalDriver", EnumPropertyType.@ref, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver", }),
            new ContainerPropertyInformation("FlsSectorList", EnumPropertyType.@ref, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList", })
        };
		
		///<summary>Set element Name for internal framework use only</summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		///<summary>Check element Name against internal name rules for internal framework use only</summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		///<summary>DefinitionReference for internal framework use only</summary>
		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}
        ///<summary>description for internal framework use only</summary>
        string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}

    }
}
