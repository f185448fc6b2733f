namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [Description("This container holds the configuration of a single CAN Driver.")]
#region UUID, ShortName and MultiplicityAttributes for container Can
    [UUIDAttribute("DSECUC:a0cdfb22-0016-42f7-bca9-e4439a34ab37")]
    [ShortNameAttribute("Can")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
#endregion
    [DefinitionRefAttribute("/torneTec_Sim/Can")]
    [Category("Can")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Can : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICan
    {
        #region Service and Containers members.
        private Container<CanConfigSet> _CanConfigSet;
        private Container<CanGeneral> _CanGeneral;
        #endregion

        #region Constructor(s)

        public Can(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Can";
            this.DefinitionReference = "/torneTec_Sim/Can";
            this.parameterDefinitionVersion = "3.0.0";
            this._CanConfigSet = new Container<CanConfigSet>(this);
            this._CanGeneral = new Container<CanGeneral>(this);
        }
        #region IModule implementations

        public override Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICan);
            }
        }
        #endregion

        #endregion

        #region Container methods


#region UUID, ShortName, DefinitionRef and MultiplicityAttribute for container CanConfigSet
        [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
        [ShortNameAttribute("CanConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
#endregion
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
        [Category("CanConfigSet")]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanConfigSet CanConfigSet
        {
            get
            {
                return this._CanConfigSet.Item;
            }
        }




#region UUID, ShortName, DefinitionRef and MultiplicityAttribute for container CanGeneral
        [UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
        [ShortNameAttribute("CanGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
#endregion
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Description("This container contains the parameters related each CAN Driver Unit.")]
        [Category("CanGeneral")]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanGeneral CanGeneral
        {
            get
            {
                return this._CanGeneral.Item;
            }
        }




        #endregion


        #region IModuleContainer implementations

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanConfigSet", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Can/CanConfigSet" }),
            new ContainerPropertyInformation("CanGeneral", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Can/CanGeneral" }),
        };
        #endregion
    }
}
