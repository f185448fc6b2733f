using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
		[Category("PwmPowerStateConfig")]
		[Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
		[UUID("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
		[ShortName("PwmPowerStateConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
		[Browsable(false)]
		[ContainerType(EnumContainerType.Choice)]
		public class PwmPowerStateConfig : ContainerBase, Interfaces.Specific.Revision_2_9_0.IPwmPowerStateConfig, IModuleContainer
		{
		
		public PwmPowerStateConfig()
		{
		_init();
		}
		
		public PwmPowerStateConfig(IContainerHome parent, string name)
		: base(parent, name)
		{
		_init();
		}
		
		private Parameter<long> _PwmPowerState;
		private Parameter<string> _PwmPowerStateReadyCbkRef;
		
		[Category("PwmPowerStateConfig")]
		[Description("Each instance of this parameter describes a different power state supported by the PWM HW. It should be defined by the HW supplier and used by the PWMDriver to reference specific HW configurations which set the PWM HW module in the referenced power state.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState")]
		[MinValue("0")]
		[MaxValue("18446744073709551615")]
		[SymbolicNameValue(true)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Parameter)]
					public long PwmPowerState
		{
		get
		{
		return _PwmPowerState.GetValue();
		}
		set
		{
		_PwmPowerState.SetValue(value);
		}
		}
		
		
		[Category("PwmPowerStateConfig")]
		[Description("Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef")]
		[SymbolicNameValue(false)]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Parameter)]
					public string PwmPowerStateReadyCbkRef
		{
		get
		{
		return _PwmPowerStateReadyCbkRef.GetValue();
		}
		set
		{
		_PwmPowerStateReadyCbkRef.SetValue(value);
		}
		}
		
		private void _init()
		{
		_PwmPowerState = new Parameter<long>(this, "PwmPowerState");
_PwmPowerStateReadyCbkRef = new Parameter<string>(this, "PwmPowerStateReadyCbkRef");
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
		return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{new ContainerPropertyInformation("PwmPowerState", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState" }), new ContainerPropertyInformation("PwmPowerStateReadyCbkRef", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef" })};
		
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
