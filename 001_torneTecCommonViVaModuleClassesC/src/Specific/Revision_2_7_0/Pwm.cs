namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;



    ////////////////////////////////////////////////////////////////////////////////////////////////////
	/// <remarks>
	///     Configuration of Pwm (Pulse Width Modulation) module.
	/// </remarks>
    ////////////////////////////////////////////////////////////////////////////////////////////////////

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID(@"DSECUC:cda677ce-4eff-4a6a-ae28-e1e4a6804414")]
	[ShortName(@"Pwm")]
	[LowerMultiplicity(@"0")]
	[UpperMultiplicity(@"")]
	[DefinitionRef(@"/torneTec_Sim/Pwm")]
	[SupportedConfigVariant(@"VARIANT-POST-BUILD")]
	[SupportedConfigVariant(@"VARIANT-PRE-COMPILE")]
	[Category(@"Pwm")]
	[Description(@"Configuration of Pwm (Pulse Width Modulation) module.")]
    public class Pwm : Module, IPwm {
        private Container<PwmChannelConfigSet> _PwmChannelConfigSet;
        private Container<PwmConfigurationOfOptApiServices> _PwmConfigurationOfOptApiServices;
        private Container<PwmGeneral> _PwmGeneral;

        public Pwm(ModuleManager moduleManager) : 
                base(moduleManager) {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Pwm";
            this.parameterDefinitionVersion = @"2.7.0";
            this._PwmChannelConfigSet = new Container<PwmChannelConfigSet>(this);
            this._PwmConfigurationOfOptApiServices = new Container<PwmConfigurationOfOptApiServices>(this);
            this._PwmGeneral = new Container<PwmGeneral>(this);
        }

        [Category(@"PwmChannelConfigSet")]
        [Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
        [UUID(@"DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
        [ShortName(@"PwmChannelConfigSet")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Pwm/PwmChannelConfigSet")]
        [PropertyType(EnumPropertyType.Property)]
        [Browsable(false)]
        public IPwmChannelConfigSet PwmChannelConfigSet { get { return this._PwmChannelConfigSet.Item; } }

        [Category(@"PwmConfigurationOfOptApiServices")]
        [Description(@"")]
        [UUID(@"DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
        [ShortName(@"PwmConfigurationOfOptApiServices")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
        [PropertyType(EnumPropertyType.Property)]
        [Browsable(false)]
        public IPwmConfigurationOfOptApiServices PwmConfigurationOfOptApiServices { get { return this._PwmConfigurationOfOptApiServices.Item; } }

        [Category(@"PwmGeneral")]
        [Description(@"")]
        [UUID(@"DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
        [ShortName(@"PwmGeneral")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Pwm/PwmGeneral")]
        [PropertyType(EnumPropertyType.Property)]
        [Browsable(false)]
        public IPwmGeneral PwmGeneral { get { return this._PwmGeneral.Item; } }

        public override Type ImplementedInterface { get { return typeof(IPwm); } }

        /////////////////////////////////////////////////////////////////
        // Methods
        /////////////////////////////////////////////////////////////////

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
                "PwmChannelConfigSet",
                EnumPropertyType.Property,
                new string[] {
                    "/torneTec_Sim/Pwm/PwmChannelConfigSet"
                }
            ),
            new ContainerPropertyInformation(
                "PwmConfigurationOfOptApiServices",
                EnumPropertyType.Property,
                new string[] {
                    "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices"
                }
            ),
            new ContainerPropertyInformation(
                "PwmGeneral",
                EnumPropertyType.Property,
                new string[] {
                    "/torneTec_Sim/Pwm/PwmGeneral"
                }
            ),
        };

        /// <summary>
	    /// Indicates what EcuC Parameters are available within this module.
	    /// </summary>
	    /// <returns>
	    /// Sequence of ContainerPropertyInformation where each instance define then name and type of a Container or property
        /// that are available at this level.
	    /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()  {
            return propertyInformation;
        }
    }
}
