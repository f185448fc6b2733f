namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DsIdBusIf")]
    [Description("Configuration of torneTec Offline Simulation Idealized Bus interface.\r\nThis module can be used to define an idealized bus interface without any arbitration.")]
    [UUIDAttribute("DSECUC:ac936f18-2120-495b-ba27-d4c8bbee4d18")]
    [ShortNameAttribute("DsIdBusIf")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class DsIdBusIf: torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDsIdBusIf
    {
        
        #region Ctor

        public DsIdBusIf(ModuleManager moduleManager):base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_VEOS/DsIdBusIf";
            this.parameterDefinitionVersion = CONTAINERDEFVERSION;

            _DsIdBusIfGeneral = new Container<Classes.Specific.Revision_2_10_0.DsIdBusIfGeneral>(this);
            _DsIdBusIfIdealizedController = new Containers<Classes.Specific.Revision_2_10_0.DsIdBusIfIdealizedController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDsIdBusIfIdealizedController>(this, false);
            _DsIdBusIfPdu = new Containers<Classes.Specific.Revision_2_10_0.DsIdBusIfPdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDsIdBusIfPdu>(this, false);

        }

        #endregion Ctor

        #region definition version
        
        private const string CONTAINERDEFVERSION = "2.10.0";
        #endregion definition version

        #region interface

        /// <summary>
        /// Interface this container implements
        /// </summary>
        public override System.Type ImplementedInterface
        {
            get { return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDsIdBusIf); }
        }
        #endregion interface

        #region Containers
		
		private Container<Classes.Specific.Revision_2_10_0.DsIdBusIfGeneral> _DsIdBusIfGeneral;

		[Category("DsIdBusIfGeneral")]
		[Description("Contains general configuration information.")]
		[UUIDAttribute("DSECUC:cab39c5d-1e8a-417b-947d-3b140e480ed2")]
		[ShortNameAttribute("DsIdBusIfGeneral")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral")]
        [PropertyType(EnumPropertyType.Preferred)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDsIdBusIfGeneral DsIdBusIfGeneral
		{
            get { return _DsIdBusIfGeneral.Item; }
		}
		
		private Containers<Classes.Specific.Revision_2_10_0.DsIdBusIfIdealizedController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDsIdBusIfIdealizedController> _DsIdBusIfIdealizedController;

		[Category("DsIdBusIfIdealizedController")]
		[Description("Contains any information required about the simulated bus controller")]
		[UUIDAttribute("DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488")]
		[ShortNameAttribute("DsIdBusIfIdealizedController")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController")]
        [PropertyType(EnumPropertyType.Preferred)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDsIdBusIfIdealizedController> DsIdBusIfIdealizedController
		{
			get { return _DsIdBusIfIdealizedController; }
		}
		
		private Containers<Classes.Specific.Revision_2_10_0.DsIdBusIfPdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDsIdBusIfPdu> _DsIdBusIfPdu;

		[Category("DsIdBusIfPdu")]
		[Description("Contains information about a transferred protocol data unit.")]
		[UUIDAttribute("DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832")]
		[ShortNameAttribute("DsIdBusIfPdu")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu")]
        [PropertyType(EnumPropertyType.Preferred)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDsIdBusIfPdu> DsIdBusIfPdu
        {
			get { return _DsIdBusIfPdu; }
		}
        #endregion Containers

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DsIdBusIfGeneral", EnumPropertyType.Preferred, new string[] {"/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral"}),
			new ContainerPropertyInformation("DsIdBusIfIdealizedController", EnumPropertyType.Preferred, new string[] {"/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController"}),
			new ContainerPropertyInformation("DsIdBusIfPdu", EnumPropertyType.Preferred, new string[] {"/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu"})
        };

    }
}
