using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Configuration of torneTec Offline Simulation Idealized Bus interface.
    /// This module can be used to define an idealized bus interface without any arbitration.
    /// </summary>
    [UUID("DSECUC:ac936f18-2120-495b-ba27-d4c8bbee4d18"),
    ShortName("DsIdBusIf"),
    LowerMultiplicity("0"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_VEOS/DsIdBusIf"),
    SupportedConfigVariant("VARIANT-PRE-COMPILE"),
    System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
    Category("DsIdBusIf"),
    Description("Configuration of torneTec Offline Simulation Idealized Bus interface.\r\nThis module can be used to define an idealized bus interface without any arbitration.")
    ]
    public class DsIdBusIf : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIf_DsIdBusIfGeneral, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIf_DsIdBusIfIdealizedController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIf_DsIdBusIfPdu		{
     
        #region Constructors
     
        public DsIdBusIf(ModuleManager moduleManager) : base(moduleManager) {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_VEOS/DsIdBusIf";
            this.parameterDefinitionVersion = "3.0.0";
            _DsIdBusIfGeneral = new Container<DsIdBusIfGeneral>(this);
            _DsIdBusIfIdealizedController = new Containers<DsIdBusIfIdealizedController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIfIdealizedController>(this, false);
            _DsIdBusIfPdu = new Containers<DsIdBusIfPdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIfPdu>(this, false);
        }
     
        public override Type ImplementedInterface {
            get {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIf);
            }
        }
     
        #endregion
     
        #region properties
     
        private Container<DsIdBusIfGeneral> _DsIdBusIfGeneral;
     
        /// <summary>
        /// Contains general configuration information.
        /// </summary>
     
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
        Category("DsIdBusIfGeneral"),
        UUID("DSECUC:cab39c5d-1e8a-417b-947d-3b140e480ed2"),
        ShortName("DsIdBusIfGeneral"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral"),
        Description("Contains general configuration information."),
        PropertyType(EnumPropertyType.Container),
        Browsable(false)
        ]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIfGeneral DsIdBusIfGeneral {
     
            get {
                return _DsIdBusIfGeneral.Item;
            }
        }
     
        private Containers<DsIdBusIfIdealizedController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIfIdealizedController> _DsIdBusIfIdealizedController;
     
        /// <summary>
        /// Contains any information required about the simulated bus controller
        /// </summary>
     
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
        Category("DsIdBusIfIdealizedController"),
        UUID("DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488"),
        ShortName("DsIdBusIfIdealizedController"),
        LowerMultiplicity("1"),
        UpperMultiplicity(""),
        DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController"),
        Description("Contains any information required about the simulated bus controller"),
        PropertyType(EnumPropertyType.Container),
        Browsable(false)
        ]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIfIdealizedController> DsIdBusIfIdealizedController {
     
            get {
                return _DsIdBusIfIdealizedController;
            }
        }
     
        private Containers<DsIdBusIfPdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIfPdu> _DsIdBusIfPdu;
     
        /// <summary>
        /// Contains information about a transferred protocol data unit.
        /// </summary>
     
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
        Category("DsIdBusIfPdu"),
        UUID("DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832"),
        ShortName("DsIdBusIfPdu"),
        LowerMultiplicity("1"),
        UpperMultiplicity(""),
        DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu"),
        Description("Contains information about a transferred protocol data unit."),
        PropertyType(EnumPropertyType.Container),
        Browsable(false)
        ]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIfPdu> DsIdBusIfPdu {
     
            get {
                return _DsIdBusIfPdu;
            }
        }
     
        #endregion
     
        #region IModuleContainer
     
     
     
        static readonly private	ContainerPropertyInformation[] propertyInformation = { new ContainerPropertyInformation("DsIdBusIfGeneral", EnumPropertyType.Container,  new string[]  { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral" }), new ContainerPropertyInformation("DsIdBusIfIdealizedController", EnumPropertyType.Container,  new string[]  { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController" }), new ContainerPropertyInformation("DsIdBusIfPdu", EnumPropertyType.Container,  new string[]  { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu" }) };
     
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
     
     
     
        #endregion
     
     
     
    }
}
