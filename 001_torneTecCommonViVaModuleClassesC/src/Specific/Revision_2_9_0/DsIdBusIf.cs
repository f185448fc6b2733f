namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using torneTec.CmnEcuConfigBaseServices;

    using Cmn = torneTec.CmnEcuConfigBaseServices;

    using Intfs = torneTec.Common.ViVaModuleInterfaces.Interfaces;
    
    /// <summary>
    /// The DsIdBusIf module can be used to define an idealized bus interface without any arbitration.
    /// </summary>
    [UUID("DSECUC:ac936f18-2120-495b-ba27-d4c8bbee4d18")]
    [ShortName("DsIdBusIf")]
    [LowerMultiplicity("0" )]
    [UpperMultiplicity("1" )]
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf" )]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE" )]
    [Category("DsIdBusIf")]
    [Description("Configuration of torneTec Offline Simulation Idealized Bus interface.\r\nThis module can be used to define an idealized bus interface without any arbitration.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class DsIdBusIf : Cmn::Module, Intfs.Specific.Revision_2_9_0.IDsIdBusIf
    {
        
        /// <summary>
        /// The container is required to define general configuration parameters.
        /// </summary>
        private Cmn::Container<DsIdBusIfGeneral> _DsIdBusIfGeneral;
        
        private Cmn::Containers<DsIdBusIfIdealizedController, Intfs.Specific.Revision_2_9_0.IDsIdBusIfIdealizedController> _DsIdBusIfIdealizedController;

        private Cmn::Containers<DsIdBusIfPdu, Intfs.Specific.Revision_2_9_0.IDsIdBusIfPdu> _DsIdBusIfPdu;
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DsIdBusIf"/> class.
        /// </summary>
        public DsIdBusIf(Cmn::ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_VEOS/DsIdBusIf";
            this.parameterDefinitionVersion = "2.9.0";

            this._DsIdBusIfGeneral = new Cmn::Container<DsIdBusIfGeneral>(this);
            this._DsIdBusIfIdealizedController = new Cmn::Containers<DsIdBusIfIdealizedController, Intfs.Specific.Revision_2_9_0.IDsIdBusIfIdealizedController>(this, false);
            this._DsIdBusIfPdu = new Cmn::Containers<DsIdBusIfPdu, Intfs.Specific.Revision_2_9_0.IDsIdBusIfPdu>(this, false);
        }
        
        public override System.Type ImplementedInterface => typeof(Intfs.Specific.Revision_2_9_0.IDsIdBusIf);

        /// <summary>
        /// DsIdBusIfGeneral container can be used to define general configuration parameters of torneTec offline simulation idealized bus interface.
        /// </summary>
        [Category("DsIdBusIfGeneral")]
        [Description("Contains general configuration information.")]
        [UUID("DSECUC:cab39c5d-1e8a-417b-947d-3b140e480ed2")]
        [ShortName("DsIdBusIfGeneral")]
        [LowerMultiplicity("1" )]
        [UpperMultiplicity("1" )]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral" )]
        [PropertyType(Cmn::EnumPropertyType.IsReference)]
        [Browsable(false)]
        public Intfs.Specific.Revision_2_9_0.IDsIdBusIfGeneral DsIdBusIfGeneral
        {
            get
            {
                return this._DsIdBusIfGeneral.Item;
            }
        }

        /// <summary>
        /// DsIdBusIfIdealizedController container can be used to define configuration parameters of buscontroller.
        /// </summary>
        [Category("DsIdBusIfIdealizedController")]
        [Description("Contains any information required about the simulated bus controller")]
        [UUID("DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488")]
        [ShortName("DsIdBusIfIdealizedController")]
        [LowerMultiplicity("1" )]
        [UpperMultiplicity("" )]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController" )]
        [PropertyType(Cmn::EnumPropertyType.IsReference)]
        [Browsable(false)]
        public Cmn::IContainers<Intfs.Specific.Revision_2_9_0.IDsIdBusIfIdealizedController> DsIdBusIfIdealizedController
        {
            get
            {
                return this._DsIdBusIfIdealizedController;
            }
        }
        
        /// <summary>
        /// Protocol data unit definitions for interaction with a bus controller.
        /// </summary>
        [Category("DsIdBusIfPdu")]
        [Description("Contains information about a transferred protocol data unit.")]
        [UUID("DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832")]
        [ShortName("DsIdBusIfPdu")]
        [LowerMultiplicity("1" )]
        [UpperMultiplicity("" )]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu" )]
        [PropertyType(Cmn::EnumPropertyType.IsReference)]
        [Browsable(false)]
        public Cmn::IContainers<Intfs.Specific.Revision_2_9_0.IDsIdBusIfPdu> DsIdBusIfPdu
        {
            get
            {
                return this._DsIdBusIfPdu;
            }
        }

        /// <summary>
        /// Gets the property information of this module.
        /// </summary>
        public override IEnumerable<Cmn::ContainerPropertyInformation> GetPropertyInformation()
        {
            return DsIdBusIf.propertyInformation;
        }
        
        private static Cmn::ContainerPropertyInformation[] propertyInformation = new Cmn::ContainerPropertyInformation[] { new Cmn::ContainerPropertyInformation("DsIdBusIfGeneral", Cmn::EnumPropertyType.IsReference, new string[] {"/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral"}), new Cmn::ContainerPropertyInformation("DsIdBusIfIdealizedController", Cmn::EnumPropertyType.IsReference, new string[] {"/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController"}), new Cmn::ContainerPropertyInformation("DsIdBusIfPdu", Cmn::EnumPropertyType.IsReference, new string[] {"/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu"})};
    }
}
