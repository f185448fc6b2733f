using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0 {
    /// <summary>
    /// Configuration of the Eep (internal or external EEPROM driver) module.
    ///<para>
    ///ShortName:Eep
    ///</para><para>
    ///Multiplicity: 0 - 
    ///</para>
///<para>
///DefinitionRef : Eep
///</para>
///<para>
///DefinitionRef : /torneTec_Sim/Eep
///</para>
///<para>
///SupportedConfigVarians : VARIANT-POST-BUILD
///</para>
///<para>
///SupportedConfigVarians : VARIANT-PRE-COMPILE
///</para>
///<para>
///DefinedInRevision : 3.4.0
///</para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [global::System.ComponentModel.Category("Eep")]
    [global::System.ComponentModel.Description("Configuration of the Eep (internal or external EEPROM driver) module.")]
    [UUIDAttribute("DSECUC:5d505a3d-1037-4d0c-89ef-0893c525089a")]
    [ShortNameAttribute("Eep")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Eep : Module, IEep, IEep_EepGeneral, IEep_EepInitConfiguration, IEep_EepPublishedInformation {
    
        /// <summary>
        ///ContainerDefinition:EepGeneral
        ///<para>
        ///Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.
        ///</para><para>
        ///Multiplicity: 1 - 1
        ///</para>
        ///<para>
        ///DefinitionRef : EepGeneral
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Eep/EepGeneral
        ///</para>
        ///<para>
        ///DefinedInRevision : 3.4.0
        ///</para>
        /// </summary>
        private Container<EepGeneral> _EepGeneral;
        /// <summary>
        ///ContainerDefinition:EepInitConfiguration
        ///<para>
        ///Container for runtime configuration parameters of the EEPROM driver.
        ///</para><para>
        ///Multiplicity: 1 - 1
        ///</para>
        ///<para>
        ///DefinitionRef : EepInitConfiguration
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Eep/EepInitConfiguration
        ///</para>
        ///<para>
        ///DefinedInRevision : 3.4.0
        ///</para>
        /// </summary>
        private Container<EepInitConfiguration> _EepInitConfiguration;
        /// <summary>
        ///ContainerDefinition:EepPublishedInformation
        ///<para>
        ///Additional published parameters not covered by CommonPublishedInformation container.
        ///</para><para>
        ///Multiplicity: 1 - 1
        ///</para>
        ///<para>
        ///DefinitionRef : EepPublishedInformation
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Eep/EepPublishedInformation
        ///</para>
        ///<para>
        ///DefinedInRevision : 3.4.0
        ///</para>
        /// </summary>
        private Container<EepPublishedInformation> _EepPublishedInformation;
    
        public Eep(ModuleManager moduleManager) : 
                base(moduleManager) {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eep";
            this.DefinitionReference = "/torneTec_Sim/Eep";
            this.parameterDefinitionVersion = "3.4.0";
            _EepGeneral = new Container<EepGeneral>(this);
            _EepInitConfiguration = new Container<EepInitConfiguration>(this);
            _EepPublishedInformation = new Container<EepPublishedInformation>(this);
        }
        
        public override Type ImplementedInterface {
            get {
                return typeof(IEep);
            }
        }
        
        ///<summary>
        ///Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.
        ///</summary>
        ///<remarks>
        ///<para>
        ///DefinitionRef : EepGeneral
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Eep/EepGeneral
        ///</para>
        ///<para>
        ///Defined in revision(s): 3.4.0
        ///</para>
        ///</remarks>
        [global::System.ComponentModel.Category("EepGeneral")]
        [global::System.ComponentModel.Description("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
        [UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
        [ShortNameAttribute("EepGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
        [PropertyType(EnumPropertyType.ContainerRef)]
        [System.ComponentModel.Browsable(false)]
        public IEepGeneral EepGeneral {
            get {
                return _EepGeneral.Item;
            }
        }
        
        ///<summary>
        ///Container for runtime configuration parameters of the EEPROM driver.
        ///</summary>
        ///<remarks>
        ///<para>
        ///DefinitionRef : EepInitConfiguration
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Eep/EepInitConfiguration
        ///</para>
        ///<para>
        ///Defined in revision(s): 3.4.0
        ///</para>
        ///</remarks>
        [global::System.ComponentModel.Category("EepInitConfiguration")]
        [global::System.ComponentModel.Description("Container for runtime configuration parameters of the EEPROM driver.")]
        [UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
        [ShortNameAttribute("EepInitConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
        [PropertyType(EnumPropertyType.ContainerRef)]
        [System.ComponentModel.Browsable(false)]
        public IEepInitConfiguration EepInitConfiguration {
            get {
                return _EepInitConfiguration.Item;
            }
        }
        
        ///<summary>
        ///Additional published parameters not covered by CommonPublishedInformation container.
        ///</summary>
        ///<remarks>
        ///<para>
        ///DefinitionRef : EepPublishedInformation
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Eep/EepPublishedInformation
        ///</para>
        ///<para>
        ///Defined in revision(s): 3.4.0
        ///</para>
        ///</remarks>
        [global::System.ComponentModel.Category("EepPublishedInformation")]
        [global::System.ComponentModel.Description("Additional published parameters not covered by CommonPublishedInformation container.")]
        [UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
        [ShortNameAttribute("EepPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation")]
        [PropertyType(EnumPropertyType.ContainerRef)]
        [System.ComponentModel.Browsable(false)]
        public IEepPublishedInformation EepPublishedInformation {
            get {
                return _EepPublishedInformation.Item;
            }
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = 
        { 
            new ContainerPropertyInformation("EepGeneral", EnumPropertyType.ContainerRef, new string[] {"/torneTec_Sim/Eep/EepGeneral"}),
            new ContainerPropertyInformation("EepInitConfiguration", EnumPropertyType.ContainerRef, new string[] {"/torneTec_Sim/Eep/EepInitConfiguration"}),
            new ContainerPropertyInformation("EepPublishedInformation", EnumPropertyType.ContainerRef, new string[] {"/torneTec_Sim/Eep/EepPublishedInformation"})
        };
    }
}
