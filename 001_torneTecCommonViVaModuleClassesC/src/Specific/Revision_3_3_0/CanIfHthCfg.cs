using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>(class) CanIfHthCfg, Parameters CanIfHthCanCtrlIdRef, CanIfHthIdSymRef</summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("CanIfHthCfg")]
    [System.ComponentModel.Description("This container contains parameters related to each HTH.")]
    [UUID("DSECUC:a2eb2cba-a05d-4aeb-85ed-99737b793c72")]
    [ShortName("CanIfHthCfg")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.NORMAL_CONTAINER)]
    public class CanIfHthCfg : ContainerBase, ICanIfHthCfg
    {
        #region constructors

        public CanIfHthCfg(): base()
		{
           _init();
        }
		
        public CanIfHthCfg(IContainerHome parent, string name): base(parent, name)
		{
           _init();
        }

        #endregion constructors

        #region Parameter

        private Parameter<string> _CanIfHthCanCtrlIdRef;
        /// <summary>(Parameter) CanIfHthCanCtrlIdRef</summary>
        [System.ComponentModel.Category("CanIfHthCfg")]
        [System.ComponentModel.Description("Reference to controller Id to which the HTH belongs to. A controller can contain on" +
            "e or more HTHs.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthCanCtrlIdRef")]
        [ParameterType(EnumParameterType.PARAM_CONF_CONTAINER_A_REFERENCE)]
        [PropertyType(EnumPropertyType.INTERNAL)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfHthCanCtrlIdRef
        {       
            get { return _CanIfHthCanCtrlIdRef.GetValue(); }
            set { _CanIfHthCanCtrlIdRef.SetValue(value);}
        }

        private Parameter<string> _CanIfHthIdSymRef;
        /// <summary>(Parameter) CanIfHthIdSymRef</summary>
        [System.ComponentModel.Category("CanIfHthCfg")]
        [System.ComponentModel.Description("The parameter refers to a particular HTH object in the CanDrv configuration (see Can" +
            "HardwareObject ECUC_Can_00324).")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthIdSymRef")]
        [ParameterType(EnumParameterType.PARAM_CONF_CONTAINER_A_SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.INTERNAL)]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfHthIdSymRef
        {       
            get { return _CanIfHthIdSymRef.GetValue(); }
            set { _CanIfHthIdSymRef.SetValue(value);}
        }

        #endregion Parameter

        #region initialization

        private void _init()
        {
            _CanIfHthCanCtrlIdRef = new Parameter<string>(this, "CanIfHthCanCtrlIdRef");
            _CanIfHthIdSymRef = new Parameter<string>(this, "CanIfHthIdSymRef");
        }
        #endregion initialization

        #region IContainer
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("CanIfHthCanCtrlIdRef", EnumPropertyType.INTERNAL, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthCanCtrlIdRef" }),
            new ContainerPropertyInformation("CanIfHthIdSymRef", EnumPropertyType.INTERNAL, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthIdSymRef" })};
        #endregion IContainer

		#region IModuleElement with redefined properties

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
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }

        #endregion IModuleElement with redefined properties

    }
}
