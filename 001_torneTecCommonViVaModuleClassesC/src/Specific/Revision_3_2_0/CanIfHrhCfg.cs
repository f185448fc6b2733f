using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// This container contains configuration parameters for each hardware receive object (HRH).
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfHrhCfg")]
    [Description("This container contains configuration parameters for each hardware receive object (HRH).")]
    [UUID("DSECUC:6f3a3d48-7ff2-4edb-9981-09c9559bc3dd")]
    [ShortName("CanIfHrhCfg")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class CanIfHrhCfg : ContainerBase, ICanIfHrhCfg, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        #region Value Fields
        private Parameter<bool> _CanIfHrhSoftwareFilter;
        private Parameter<string> _CanIfHrhCanCtrlIdRef;
        private Parameter<string> _CanIfHrhIdSymRef;
        #endregion
        #region Container Fields
        private Containers<CanIfHrhRangeCfg, ICanIfHrhRangeCfg> _CanIfHrhRangeCfg;
        #endregion
        /// <summary>
        /// Default constructor of <see cref="CanIfHrhCfg"/>.
        /// </summary>
        public CanIfHrhCfg()
        {
            _init();
        }

        /// <summary>
        /// Constructor of <see cref="CanIfHrhCfg"/>.
        /// </summary>
        public CanIfHrhCfg(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #region Value Properties
        /// <summary>
        /// Selects the hardware receive objects by using the HRH range/list from CAN Driver configuration to define, for which HRH a software filtering has to be performed at during receive processing.
        /// </summary>
        [Category("CanIfHrhCfg")]
        [Description("Selects the hardware receive objects by using the HRH range/list from CAN Driver configuration to define, for which HRH a software filtering has to be performed at during receive processing.")]
        [DefaultValue("true")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhSoftwareFilter")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Value)]
        public bool CanIfHrhSoftwareFilter
        {
            get
            {
                return _CanIfHrhSoftwareFilter.GetValue();
            }
            set
            {
                _CanIfHrhSoftwareFilter.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to controller Id to which the HRH belongs to. A controller can contain one or more HRHs.
        /// </summary>
        [Category("CanIfHrhCfg")]
        [Description("Reference to controller Id to which the HRH belongs to. A controller can contain one or more HRHs.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhCanCtrlIdRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfHrhCanCtrlIdRef
        {
            get
            {
                return _CanIfHrhCanCtrlIdRef.GetValue();
            }
            set
            {
                _CanIfHrhCanCtrlIdRef.SetValue(value);
            }
        }

        /// <summary>
        /// The parameter refers to a particular HRH object in the CanDrv configuration (see CanHardwareObject ECUC_Can_00324).
        /// </summary>
        [Category("CanIfHrhCfg")]
        [Description("The parameter refers to a particular HRH object in the CanDrv configuration (see CanHardwareObject ECUC_Can_00324).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhIdSymRef")]
        [ParameterType(EnumParameterType.ReferenceSymbolicName)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfHrhIdSymRef
        {
            get
            {
                return _CanIfHrhIdSymRef.GetValue();
            }
            set
            {
                _CanIfHrhIdSymRef.SetValue(value);
            }
        }
        #endregion
        #region Container Properties
        /// <summary>
        /// Defines the parameters required for configurating multiple CANID ranges for a given same HRH.
        /// </summary>
        [Category("CanIfHrhRangeCfg")]
        [Description("Defines the parameters required for configurating multiple CANID ranges for a given same HRH.")]
        [UUID("DSECUC:94a6109b-db38-48ed-829e-ecd58854cd66")]
        [ShortName("CanIfHrhRangeCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg")]
        [PropertyType(EnumPropertyType.Composite)]
        [Browsable(false)]
        public IContainers<ICanIfHrhRangeCfg> CanIfHrhRangeCfg
        {
            get
            {
                return _CanIfHrhRangeCfg;
            }
        }
        #endregion
        private void _init()
        {
            _CanIfHrhSoftwareFilter = new Parameter<bool>(this, "CanIfHrhSoftwareFilter");
            _CanIfHrhSoftwareFilter.SetValue(bool.Parse("true"));
            _CanIfHrhCanCtrlIdRef = new Parameter<string>(this, "CanIfHrhCanCtrlIdRef");
            _CanIfHrhIdSymRef = new Parameter<string>(this, "CanIfHrhIdSymRef");
            _CanIfHrhRangeCfg = new Containers<CanIfHrhRangeCfg, ICanIfHrhRangeCfg>(this, false);
        }
        /// <summary>
        /// Retrieves the model description, which is determined by the implementing class.
        /// Please note that the meaning of the  description is determined by the implementing class.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation ("CanIfHrhSoftwareFilter", EnumPropertyType.Value, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhSoftwareFilter" }),
                new ContainerPropertyInformation ("CanIfHrhCanCtrlIdRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhCanCtrlIdRef" }),
                new ContainerPropertyInformation ("CanIfHrhIdSymRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhIdSymRef" }),
                new ContainerPropertyInformation ("CanIfHrhRangeCfg", EnumPropertyType.Composite, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg" })
            };

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
