/*
 * Defines the top-level Dio module object. It derives from Module and holds two sub-containers,
 * DioConfig and DioGeneral, each in a Container wrapper. The constructor passes the module manager
 * to the base, fills in the module's schema namespaces, definition references and parameter
 * definition version, then creates both wrappers. The two public properties expose the wrappers'
 * Item typed as this revision's interfaces. ImplementedInterface and the static property table
 * tell the base Module which interface the class stands for and which sub-container properties it
 * has.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Configuration of the Dio (Digital IO) module.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:025446b7-4970-4e49-a4af-fa118fbec5f6")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Dio")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio")]
    [global::System.ComponentModel.Category("Dio")]
    [global::System.ComponentModel.Description("Configuration of the Dio (Digital IO) module.")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariant("VARIANT-POST-BUILD")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Dio:global::torneTec.CmnEcuConfigBaseServices.Module, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDio
    {
        /// <summary>
        /// Each sub-container sits in a Container wrapper owned by this module. The public
        /// properties return the wrapper's Item, never the wrapper itself.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Container<DioConfig> _DioConfig;
        private global::torneTec.CmnEcuConfigBaseServices.Container<DioGeneral> _DioGeneral;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Dio"/> class.
        /// </summary>
        public Dio(global::torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager)
            : base(moduleManager)
        {
            // Additional subclass initialization
            this.NamespaceURI = @"http://autosar.org/schema/r4.0";
            // These assignments come before the wrappers are created. The namespace and reference
            // values are therefore already set when each wrapper receives this module.
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            // The refined module definition is kept separate from DefinitionReference, set next.
            // DefinitionReference matches the class's own DefinitionRefAttribute.
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Dio";
            this.DefinitionReference = "/torneTec_Sim/Dio";
            // Records the parameter definition version that matches the Revision_3_0_0 namespace
            // of these classes.
            this.parameterDefinitionVersion = @"3.0.0";
            // Each wrapper gets this module as its owner. These are the only assignments to the
            // two fields, so the properties below never see a null field after construction.
            this._DioConfig = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.DioConfig>(this);
            this._DioGeneral = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.DioGeneral>(this);
        }

        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// Gets the type of the IModuleSpecific interface.
        /// </summary>
        /// <value>The type of the implemented interface.</value>
        public override Type ImplementedInterface
        {
            get
            {
                // Returns the Revision_3_0_0 IDio type, which is also the interface this class
                // declares.
                return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDio);
            }
        }

        [global::System.ComponentModel.Category("DioConfig")]
        [global::System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.SubContainer)]
        [global::System.ComponentModel.Browsable(false)]
        public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDioConfig DioConfig
        {
            get
            {
                // Returns the wrapper's Item as IDioConfig, so callers work with the interface
                // rather than the concrete DioConfig.
                return this._DioConfig.Item;
            }
        }

        [global::System.ComponentModel.Category("DioGeneral")]
        [global::System.ComponentModel.Description("General DIO module configuration parameters.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioGeneral")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.SubContainer)]
        [global::System.ComponentModel.Browsable(false)]
        public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDioGeneral DioGeneral
        {
            get
            {
                // Same pattern as DioConfig: the concrete DioGeneral held by the wrapper is
                // exposed as IDioGeneral.
                return this._DioGeneral.Item;
            }
        }
        #endregion Public Properties

        #region Public Methods

        #region ContainerBase members

        /// <summary>
        /// Returns one static array shared by every Dio instance, with DioConfig first and
        /// DioGeneral second.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// Both entries are marked SubContainer, matching the PropertyType attributes on the two
        /// properties. Each path equals that property's DefinitionRefAttribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("DioConfig", EnumPropertyType.SubContainer, new string[] { "/torneTec_Sim/Dio/DioConfig" }), new ContainerPropertyInformation("DioGeneral", EnumPropertyType.SubContainer, new string[] { "/torneTec_Sim/Dio/DioGeneral" }) };

        #endregion ContainerBase members

        #endregion Public Methods
    }
}
