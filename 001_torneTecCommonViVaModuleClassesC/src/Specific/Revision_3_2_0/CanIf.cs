namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    
    
    /// <summary>
    ///This container includes all necessary configuration sub-containers according the CAN Interface configuration structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"CanIf")]
    [Description(@"This container includes all necessary configuration sub-containers according the CAN Interface configuration structure.")]
    [UUID(@"DSECUC:ee8396b7-493a-499a-936e-120d45052b7b")]
    [ShortName(@"CanIf")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/CanIf")]
    [SupportedConfigVariant(@"VARIANT-LINK-TIME")]
    [SupportedConfigVariant(@"VARIANT-POST-BUILD")]
    [SupportedConfigVariant(@"VARIANT-PRE-COMPILE")]
    public class CanIf : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIf
    {
        // Container(s):
        //---------------------------
        private torneTec.CmnEcuConfigBaseServices.Containers<CanIfCtrlDrvCfg, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIfCtrlDrvCfg> _CanIfCtrlDrvCfg;
        private torneTec.CmnEcuConfigBaseServices.Container<CanIfDispatchCfg> _CanIfDispatchCfg;
        private torneTec.CmnEcuConfigBaseServices.Container<CanIfInitCfg> _CanIfInitCfg;
        private torneTec.CmnEcuConfigBaseServices.Container<CanIfPrivateCfg> _CanIfPrivateCfg;
        private torneTec.CmnEcuConfigBaseServices.Container<CanIfPublicCfg> _CanIfPublicCfg;
        
        #region constructors
        
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="moduleManager">moduleManager is module manager to which this module belongs to</param>
        public CanIf(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = @"http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/CanIf";
            this.DefinitionReference = @"/torneTec_Sim/CanIf";
            this.parameterDefinitionVersion = @"3.2.0";
            this._CanIfCtrlDrvCfg = new torneTec.CmnEcuConfigBaseServices.Containers<CanIfCtrlDrvCfg, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIfCtrlDrvCfg>(this, false);
            this._CanIfDispatchCfg = new torneTec.CmnEcuConfigBaseServices.Container<CanIfDispatchCfg>(this);
            this._CanIfInitCfg = new torneTec.CmnEcuConfigBaseServices.Container<CanIfInitCfg>(this);
            this._CanIfPrivateCfg = new torneTec.CmnEcuConfigBaseServices.Container<CanIfPrivateCfg>(this);
            this._CanIfPublicCfg = new torneTec.CmnEcuConfigBaseServices.Container<CanIfPublicCfg>(this);
        }
        #endregion

        public override Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIf);
            }
        }

        #region container accessors

        /// <summary>
        /// Configuration parameters for all the underlying CAN Driver modules are aggregated under this container.
        ///For each CAN Driver module a seperate instance of this container has to be provided.
        /// </summary>
        [Category(@"CanIfCtrlDrvCfg")]
        [Description(@"Configuration parameters for all the underlying CAN Driver modules are aggregated under this container. For each CAN Driver module a seperate instance of this container has to be provided.")]
        [UUID(@"DSECUC:9f06f9b0-28f4-47a1-8b9c-3569b0b4e5ab")]
        [ShortName(@"CanIfCtrlDrvCfg")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg")]
        [PropertyType(EnumPropertyType.List)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIfCtrlDrvCfg> CanIfCtrlDrvCfg
        {
            get
            {
                return this._CanIfCtrlDrvCfg;
            }
        }

        /// <summary>
        /// Callback functions provided by upper layer modules of the CanIf. The callback functions defined in this container
        ///are common to all configured CAN Driver / CAN Transceiver Driver modules.
        /// </summary>
        [Category(@"CanIfDispatchCfg")]
        [Description(@"Callback functions provided by upper layer modules of the CanIf. The callback functions defined in this container are common to all configured CAN Driver / CAN Transceiver Driver modules.")]
        [UUID(@"DSECUC:52d24d08-009a-436a-9447-7dd6bfc13ef3")]
        [ShortName(@"CanIfDispatchCfg")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfDispatchCfg")]
        [PropertyType(EnumPropertyType.List)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIfDispatchCfg CanIfDispatchCfg
        {
            get
            {
                return this._CanIfDispatchCfg.Item;
            }
        }

        /// <summary>
        /// This container contains the init parameters of the CAN Interface.
        /// </summary>
        [Category(@"CanIfInitCfg")]
        [Description(@"This container contains the init parameters of the CAN Interface.")]
        [UUID(@"DSECUC:915a018f-6868-45ce-a96c-fa1c5fcc5469")]
        [ShortName(@"CanIfInitCfg")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitCfg")]
        [PropertyType(EnumPropertyType.List)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIfInitCfg CanIfInitCfg
        {
            get
            {
                return this._CanIfInitCfg.Item;
            }
        }

        /// <summary>
        /// This container contains the private configuration (parameters) of the CAN Interface.
        /// </summary>
        [Category(@"CanIfPrivateCfg")]
        [Description(@"This container contains the private configuration (parameters) of the CAN Interface.")]
        [UUID(@"DSECUC:8ea629b5-6b30-40e5-aa3e-382d95ee9295")]
        [ShortName(@"CanIfPrivateCfg")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfPrivateCfg")]
        [PropertyType(EnumPropertyType.List)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIfPrivateCfg CanIfPrivateCfg
        {
            get
            {
                return this._CanIfPrivateCfg.Item;
            }
        }

        /// <summary>
        /// This container contains the public configuration (parameters) of the CAN Interface.
        /// </summary>
        [Category(@"CanIfPublicCfg")]
        [Description(@"This container contains the public configuration (parameters) of the CAN Interface.")]
        [UUID(@"DSECUC:0207ccc4-e24d-4662-9d1f-6da8bbe10306")]
        [ShortName(@"CanIfPublicCfg")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfPublicCfg")]
        [PropertyType(EnumPropertyType.List)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIfPublicCfg CanIfPublicCfg
        {
            get
            {
                return this._CanIfPublicCfg.Item;
            }
        }
        #endregion

        /// <summary>
        /// container property information
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfCtrlDrvCfg", EnumPropertyType.List
                        , new string[] {
                            @"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg"}),
                new ContainerPropertyInformation("CanIfDispatchCfg", EnumPropertyType.List
                        , new string[] {
                            @"/torneTec_Sim/CanIf/CanIfDispatchCfg"}),
                new ContainerPropertyInformation("CanIfInitCfg", EnumPropertyType.List
                        , new string[] {
                            @"/torneTec_Sim/CanIf/CanIfInitCfg"}),
                new ContainerPropertyInformation("CanIfPrivateCfg", EnumPropertyType.List
                        , new string[] {
                            @"/torneTec_Sim/CanIf/CanIfPrivateCfg"}),
                new ContainerPropertyInformation("CanIfPublicCfg", EnumPropertyType.List
                        , new string[] {
                            @"/torneTec_Sim/CanIf/CanIfPublicCfg"})};
        
        /// <summary>
        /// returns properties of container
        /// </summary>
        /// <returns>List with property informations</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
