using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// Configuration of the Icu (Input Capture Unit) module.
    /// <para>Path: /torneTec_Sim</para>
    ///</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), 
    Category(@"Icu"), 
    Description(@"Configuration of the Icu (Input Capture Unit) module."), 
    UUIDAttribute(@"DSECUC:7928b4aa-84fa-4313-bc22-2fe7f3838207"), 
    ShortNameAttribute(@"Icu"), 
    LowerMultiplicityAttribute(@"0"), 
    UpperMultiplicityAttribute(@"1"), 
    DefinitionRefAttribute(@"/torneTec_Sim/Icu"), 
    SupportedConfigVariantAttribute(@"VARIANT-POST-BUILD"), 
    SupportedConfigVariantAttribute(@"VARIANT-PRE-COMPILE")]
    public class Icu : Module, 
    IIcu {
        private Container<IcuConfigSet> _IcuConfigSet;
        private Container<IcuGeneral> _IcuGeneral;
        private Container<IcuOptionalApis> _IcuOptionalApis;
        
        public Icu(ModuleManager moduleManager):base(moduleManager) {
            this.NamespaceURI = "http://autosar.org/schema/r4.0"; 
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance"; 
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Icu"; 
            this.DefinitionReference = "/torneTec_Sim/Icu"; 
            parameterDefinitionVersion = "3.3.0";
            _IcuConfigSet = new Container<IcuConfigSet>(this);
            _IcuGeneral = new Container<IcuGeneral>(this);
            _IcuOptionalApis = new Container<IcuOptionalApis>(this);
        }
        
        public override Type ImplementedInterface {
            get {
                return typeof(IIcu);
            }
        }
#region Containers 
        
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.
        /// <para>Path: /torneTec_Sim/Icu/IcuConfigSet</para>
        ///</summary>
        [Category(@"IcuConfigSet"), 
        Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Icu module."), 
        UUIDAttribute(@"DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265"), 
        ShortNameAttribute(@"IcuConfigSet"), 
        LowerMultiplicityAttribute(@"1"), 
        UpperMultiplicityAttribute(@"1"), 
        DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet"), 
        PropertyType(EnumPropertyType.Container), 
        Browsable(false)]
        public IIcuConfigSet IcuConfigSet {
            get {
                return _IcuConfigSet.Item;
            }
        }
        
        /// <summary>
        /// Configuration of general ICU parameters.
        /// <para>Path: /torneTec_Sim/Icu/IcuGeneral</para>
        ///</summary>
        [Category(@"IcuGeneral"), 
        Description(@"Configuration of general ICU parameters."), 
        UUIDAttribute(@"DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748"), 
        ShortNameAttribute(@"IcuGeneral"), 
        LowerMultiplicityAttribute(@"1"), 
        UpperMultiplicityAttribute(@"1"), 
        DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuGeneral"), 
        PropertyType(EnumPropertyType.Container), 
        Browsable(false)]
        public IIcuGeneral IcuGeneral {
            get {
                return _IcuGeneral.Item;
            }
        }
        
        /// <summary>
        /// This container contains all configuration switches for configuring optional API services of the ICU driver.
        /// <para>Path: /torneTec_Sim/Icu/IcuOptionalApis</para>
        ///</summary>
        [Category(@"IcuOptionalApis"), 
        Description(@"This container contains all configuration switches for configuring optional API services of the ICU driver."), 
        UUIDAttribute(@"DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0"), 
        ShortNameAttribute(@"IcuOptionalApis"), 
        LowerMultiplicityAttribute(@"1"), 
        UpperMultiplicityAttribute(@"1"), 
        DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuOptionalApis"), 
        PropertyType(EnumPropertyType.Container), 
        Browsable(false)]
        public IIcuOptionalApis IcuOptionalApis {
            get {
                return _IcuOptionalApis.Item;
            }
        }
#endregion        
#region DefaultProvider 
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation(@"IcuConfigSet", EnumPropertyType.Container, new string[] {@"/torneTec_Sim/Icu/IcuConfigSet"}),
                    new ContainerPropertyInformation(@"IcuGeneral", EnumPropertyType.Container, new string[] {@"/torneTec_Sim/Icu/IcuGeneral"}),
                    new ContainerPropertyInformation(@"IcuOptionalApis", EnumPropertyType.Container, new string[] {@"/torneTec_Sim/Icu/IcuOptionalApis"})};
#endregion        
    }
    
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.
    /// <para>Path: /torneTec_Sim/Icu/IcuConfigSet</para>
    ///</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), 
    Category(@"IcuConfigSet"), 
    Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Icu module."), 
    UUIDAttribute(@"DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265"), 
    ShortNameAttribute(@"IcuConfigSet"), 
    LowerMultiplicityAttribute(@"1"), 
    UpperMultiplicityAttribute(@"1"), 
    DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet"), 
    Browsable(false), 
    ContainerType(EnumContainerType.Normal)]
    public class IcuConfigSet : ContainerBase, 
    IIcuConfigSet, 
    IModuleContainer {
        private Parameter<Int64> _IcuMaxChannel;
        private Containers<IcuChannel, IIcuChannel> _IcuChannel;
        
        /// <summary>
        /// This parameter contains the number of Channels configured. It will be gathered by tools during the
        /// configuration stage.
        /// <para>Path: /torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel</para>
        /// </summary>
        [Category(@"IcuConfigSet"), 
        Description(@"This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage."), 
        DefaultValue(""), 
        OriginAttribute(@"AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute(@"1"), 
        UpperMultiplicityAttribute(@"1"), 
        DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel"), 
        MinValueAttribute(@"0"), 
        MaxValueAttribute(@"65535"), 
        SymbolicNameValue(false), 
        ParameterType(EnumParameterType.Integer), 
        PropertyType(EnumPropertyType.Parameter)]
        public Int64 IcuMaxChannel {
            get {
                return _IcuMaxChannel.GetValue();
            }
            set {
                _IcuMaxChannel.SetValue(value);
            }
        }
        
        /// <summary>
        /// Configuration of an individual ICU channel.
        /// <para>Path: /torneTec_Sim/Icu/IcuConfigSet/IcuChannel</para>
        ///</summary>
        [Category(@"IcuChannel"), 
        Description(@"Configuration of an individual ICU channel."), 
        UUIDAttribute(@"DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac"), 
        ShortNameAttribute(@"IcuChannel"), 
        LowerMultiplicityAttribute(@"1"), 
        UpperMultiplicityAttribute(@""), 
        DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel"), 
        PropertyType(EnumPropertyType.Container), 
        Browsable(false)]
        public IContainers<IIcuChannel> IcuChannel {
            get {
                return _IcuChannel;
            }
        }
        public IcuConfigSet() {
            _init();
        }
        
        public IcuConfigSet(IContainerHome parent, string name):base(parent, name) {
            _init();
        }
        
        private void _init() {
            _IcuMaxChannel = new Parameter<Int64>(this, "IcuMaxChannel");
            _IcuChannel = new Containers<IcuChannel, IIcuChannel>(this, false);
        }
#region MetaData 
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation(@"IcuMaxChannel", EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel"}),
                    new ContainerPropertyInformation(@"IcuChannel", EnumPropertyType.Container, new string[] {@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel"})};
#endregion        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
#region BaseImplementations 
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description {
            get {
                return base.Description;
            }

            set {
                base.Description = value;
            }
        }
        #endregion
    }
}
