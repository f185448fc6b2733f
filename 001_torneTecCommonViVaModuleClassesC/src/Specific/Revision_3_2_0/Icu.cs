using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// Configuration of the Icu (Input Capture Unit) module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Icu")]
    [Description("Configuration of the Icu (Input Capture Unit) module.")]
    [UUIDAttribute("DSECUC:7928b4aa-84fa-4313-bc22-2fe7f3838207")]
    [ShortName("Icu")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Icu : Module, IIcu
    {
        private Container<IcuConfigSet> _IcuConfigSet;
        private Container<IcuGeneral> _IcuGeneral;
        private Container<IcuOptionalApis> _IcuOptionalApis;
        public Icu(ModuleManager moduleManager) : base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Icu";
            DefinitionReference = "/torneTec_Sim/Icu";
            parameterDefinitionVersion = "3.2.0";
            this._IcuConfigSet = new Container<IcuConfigSet>(this);
            this._IcuGeneral = new Container<IcuGeneral>(this);
            this._IcuOptionalApis = new Container<IcuOptionalApis>(this);
        }
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IIcu);
            }
        }

        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("IcuConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
        [UUIDAttribute("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
        [ShortName("IcuConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet")]
        [PropertyType(EnumPropertyType.Containment)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IIcuConfigSet IcuConfigSet
        {
            get
            {
                return this._IcuConfigSet.Item;
            }
        }

        /// <summary>
        /// Configuration of general ICU parameters.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("IcuGeneral")]
        [Description("Configuration of general ICU parameters.")]
        [UUIDAttribute("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
        [ShortName("IcuGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral")]
        [PropertyType(EnumPropertyType.Containment)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IIcuGeneral IcuGeneral
        {
            get
            {
                return this._IcuGeneral.Item;
            }
        }

        /// <summary>
        /// This container contains all configuration switches for configuring optional API services of the ICU driver.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("IcuOptionalApis")]
        [Description("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
        [UUIDAttribute("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
        [ShortName("IcuOptionalApis")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis")]
        [PropertyType(EnumPropertyType.Containment)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IIcuOptionalApis IcuOptionalApis
        {
            get
            {
                return this._IcuOptionalApis.Item;
            }
        }

        /// <summary>
        /// Gets the information for each property in the tree.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return Icu.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[3] {
                new ContainerPropertyInformation("IcuConfigSet", EnumPropertyType.Containment, new string[1] {
                        "/torneTec_Sim/Icu/IcuConfigSet"}),
                new ContainerPropertyInformation("IcuGeneral", EnumPropertyType.Containment, new string[1] {
                        "/torneTec_Sim/Icu/IcuGeneral"}),
                new ContainerPropertyInformation("IcuOptionalApis", EnumPropertyType.Containment, new string[1] {
                        "/torneTec_Sim/Icu/IcuOptionalApis"})
            };
    }

    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("IcuConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
    [UUIDAttribute("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
    [ShortName("IcuConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.ContainerDef)]
    public class IcuConfigSet : ContainerBase, IIcuConfigSet, IModuleContainer
    {
        private Parameter<long> _IcuMaxChannel;
        private Containers<IcuChannel, IIcuChannel> _IcuChannel;
        public IcuConfigSet() : base()
        {
            _init();
        }
        public IcuConfigSet(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.
        /// </summary>
        [DefaultValue("")]
        [System.ComponentModel.CategoryAttribute("IcuConfigSet")]
        [Description("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        public long IcuMaxChannel
        {
            get
            {
                return this._IcuMaxChannel.GetValue();
            }
            set
            {
                this._IcuMaxChannel.SetValue(value);
            }
        }

        /// <summary>
        /// Configuration of an individual ICU channel.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("IcuChannel")]
        [Description("Configuration of an individual ICU channel.")]
        [UUIDAttribute("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
        [ShortName("IcuChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
        [PropertyType(EnumPropertyType.Containment)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IIcuChannel> IcuChannel
        {
            get
            {
                return _IcuChannel;
            }
        }

        private void _init()
        {
            this._IcuMaxChannel = new Parameter<long>(this, "IcuMaxChannel");
            this._IcuChannel = new Containers<IcuChannel, IIcuChannel>(this, false);
        }

        /// <summary>
        /// Gets the information for each property in the container as defined by AUTOSAR.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return IcuConfigSet.propertyInformation;
        }

        // Defines the members for each property under this container
        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[2] {
                new ContainerPropertyInformation("IcuMaxChannel", EnumPropertyType.Value, new string[1] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel"}),
                new ContainerPropertyInformation("IcuChannel", EnumPropertyType.Containment, new string[1] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel"})
            };

        #region Explicit IModuleContainer interface implementation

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
