using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Can")]
    [DescriptionAttribute("This container holds the configuration of a single CAN Driver.")]
    [UUIDAttribute("DSECUC:a0cdfb22-0016-42f7-bca9-e4439a34ab37")]
    [ShortNameAttribute("Can")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Can")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Can : Module,
        Interfaces.Specific.Revision_3_4_0.ICan
    {
        #region constructors 

        public Can(ModuleManager moduleManager)
        : base( moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Can";
            this.DefinitionReference = "/torneTec_Sim/Can";
            this.parameterDefinitionVersion = "3.4.0";
            this._CanConfigSet = new Container<CanConfigSet>(this);
            this._CanGeneral = new Container<CanGeneral>(this);
        }

        #endregion

        #region override ImplementedInterface

        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(Interfaces.Specific.Revision_3_4_0.ICan);
            }
        }

        #endregion

        #region container CanConfigSet

        private Container<CanConfigSet> _CanConfigSet;

        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Can module.
        /// </summary>
        [CategoryAttribute("CanConfigSet")]
        [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
        [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
        [ShortNameAttribute("CanConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
        [PropertyType(EnumPropertyType.ModuleContainerSingle)]
        [Browsable(false)]
        public Interfaces.Specific.Revision_3_4_0.ICanConfigSet CanConfigSet
        {
            get { return this._CanConfigSet.Item; }
        }
        #endregion
        #region container CanGeneral

        private Container<CanGeneral> _CanGeneral;

        /// <summary>
        /// This container contains the parameters related each CAN Driver Unit.
        /// </summary>
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("This container contains the parameters related each CAN Driver Unit.")]
        [UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
        [ShortNameAttribute("CanGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
        [PropertyType(EnumPropertyType.ModuleContainerSingle)]
        [Browsable(false)]
        public Interfaces.Specific.Revision_3_4_0.ICanGeneral CanGeneral
        {
            get { return this._CanGeneral.Item; }
        }
        #endregion

        static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation("CanConfigSet", EnumPropertyType.ModuleContainerSingle, new[] { "/torneTec_Sim/Can/CanConfigSet" }),
                new ContainerPropertyInformation("CanGeneral", EnumPropertyType.ModuleContainerSingle, new[] { "/torneTec_Sim/Can/CanGeneral" }),
                };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
