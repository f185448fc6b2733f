/*
 * Describes the Pwm module's configuration as a tree of three child containers (channel config
 * set, optional API services and general settings), each filled in under this module. The
 * constructor first records the module's schema namespaces, definition paths and parameter
 * definition version on the Module base, then creates one Container per child with the module as
 * its owner. The interface-typed properties read each container's Item, so callers reach the
 * children through interfaces rather than the concrete classes. A shared static table lists the
 * same three children by property name, kind and definition path, and GetPropertyInformation hands
 * it out.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Configuration of Pwm (Pulse Width Modulation) module.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Pwm")]
    [DescriptionAttribute("Configuration of Pwm (Pulse Width Modulation) module.")]
    [UUIDAttribute("DSECUC:cda677ce-4eff-4a6a-ae28-e1e4a6804414")]
    [ShortNameAttribute("Pwm")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Pwm")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Pwm : Module, IPwm, Interfaces.Specific.Revision_3_3_0.IPwm_PwmChannelConfigSet, Interfaces.Specific.Revision_3_3_0.IPwm_PwmConfigurationOfOptApiServices, Interfaces.Specific.Revision_3_3_0.IPwm_PwmGeneral
    {

        #region " Member variables "

        /// <summary>
        /// Each field holds exactly one child, matching the 1..1 multiplicity on the properties
        /// below; all three are assigned only in the constructor, and the properties dereference
        /// them without a null check.
        /// </summary>
        private Container<PwmChannelConfigSet> _PwmChannelConfigSet;
        private Container<PwmConfigurationOfOptApiServices> _PwmConfigurationOfOptApiServices;
        private Container<PwmGeneral> _PwmGeneral;

        #endregion

        #region " Constructors "

        /// <summary>
        /// Sets the metadata strings before creating the child containers, so the base Module
        /// already carries the module's identity when each Container receives this as its owner.
        /// </summary>
        public Pwm(ModuleManager moduleManager) : base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            // RefinedModuleDefinition holds the standard AUTOSAR definition path, while
            // DefinitionReference holds the path used in this class's own DefinitionRefAttribute
            // and in the child paths of the property table.
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Pwm";
            this.DefinitionReference = "/torneTec_Sim/Pwm";
            // The version string matches the Revision_3_3_0 namespace that holds the interfaces
            // and classes used here.
            this.parameterDefinitionVersion = "3.3.0";
            _PwmChannelConfigSet = new Container<PwmChannelConfigSet>(this);
            _PwmConfigurationOfOptApiServices = new Container<PwmConfigurationOfOptApiServices>(this);
            _PwmGeneral = new Container<PwmGeneral>(this);
        }

        #endregion

        #region " Properties "

        /// <summary>
        /// Reports only IPwm, even though the class also implements the three IPwm_ child
        /// interfaces.
        /// </summary>
        public override Type ImplementedInterface { get { return typeof(Interfaces.Specific.Revision_3_3_0.IPwm); } }

        #endregion

        #region " Attributes "

        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
        /// </summary>
        [CategoryAttribute("PwmChannelConfigSet")]
        [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
        [UUIDAttribute("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
        [ShortNameAttribute("PwmChannelConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
        [PropertyType(EnumPropertyType.External)]
        [Browsable(false)]
        public IPwmChannelConfigSet PwmChannelConfigSet { get { return _PwmChannelConfigSet.Item; } }

        /// <summary>
        /// Exposed as IPwmConfigurationOfOptApiServices; the attributes mark it as an external
        /// child with exactly one instance, hidden from property browsers.
        /// </summary>
        [CategoryAttribute("PwmConfigurationOfOptApiServices")]
        [DescriptionAttribute("")]
        [UUIDAttribute("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
        [ShortNameAttribute("PwmConfigurationOfOptApiServices")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
        [PropertyType(EnumPropertyType.External)]
        [Browsable(false)]
        public IPwmConfigurationOfOptApiServices PwmConfigurationOfOptApiServices { get { return _PwmConfigurationOfOptApiServices.Item; } }

        /// <summary>
        /// Like the two properties above, this returns the current Item of its container without
        /// creating or checking it.
        /// </summary>
        [CategoryAttribute("PwmGeneral")]
        [DescriptionAttribute("")]
        [UUIDAttribute("DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
        [ShortNameAttribute("PwmGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmGeneral")]
        [PropertyType(EnumPropertyType.External)]
        [Browsable(false)]
        public IPwmGeneral PwmGeneral { get { return _PwmGeneral.Item; } }

        #endregion

        /// <summary>
        /// Every Pwm instance returns the same static array, so a caller that writes into it
        /// changes the result for all instances.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// One entry per child container, in property order; each name equals a public property
        /// name and each path equals that property's DefinitionRefAttribute value.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
                "PwmChannelConfigSet", 
                EnumPropertyType.External, 
                new string[] { 
                    "/torneTec_Sim/Pwm/PwmChannelConfigSet", 
                }),
            new ContainerPropertyInformation(
                "PwmConfigurationOfOptApiServices", 
                EnumPropertyType.External, 
                new string[] { 
                    "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices", 
                }),
            new ContainerPropertyInformation(
                "PwmGeneral", 
                EnumPropertyType.External, 
                new string[] { 
                    "/torneTec_Sim/Pwm/PwmGeneral", 
                })
        };
    }
}
