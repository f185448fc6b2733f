using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    #region Class Dap

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Dap")]
    [DescriptionAttribute("The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model.")]
    [UUIDAttribute("DSECUC:c39c2653-4475-419f-9a1f-46c26d6b21fe")]
    [ShortNameAttribute("Dap")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Dap :
        Module
        , IDap
        , IDap_DapContext
    {
        #region Containers

        private Containers<DapContext, IDapContext> _DapContext;

        #endregion

        #region Constructors

        public Dap(ModuleManager moduleManager)
            : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_Sim/Dap";
            parameterDefinitionVersion = "3.1.0";
            _DapContext = new Containers<DapContext, IDapContext>(this, false);
        }

        #endregion

        #region Public Functions

        public override Type ImplementedInterface { get { return typeof(IDap); } }

        #endregion

        #region Properties

        [CategoryAttribute("DapContext")]
        [DescriptionAttribute("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
        [UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
        [ShortNameAttribute("DapContext")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IDapContext> DapContext { get { return _DapContext; } }

        #endregion

        #region ContainerBase Members

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation( nameof(DapContext), EnumPropertyType.Container, new string[]
            {   // definition reference of all aliases
                "/torneTec_Sim/Dap/DapContext"
            } )
        };

        #endregion
    }
    #endregion
}
