using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    ///<summary>
    /// This container contains parameters related to each HTH.
    ///</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfHthCfg")]
    [Description("This container contains parameters related to each HTH.")]
    [UUID("DSECUC:a2eb2cba-a05d-4aeb-85ed-99737b793c72")]
    [ShortName("CanIfHthCfg")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ConfigurationParameterContainer)]
    public class CanIfHthCfg: ContainerBase, ICanIfHthCfg
    {

        private Parameter<System.String> _CanIfHthCanCtrlIdRef;

        private Parameter<System.String> _CanIfHthIdSymRef;

        ///<summary>
        /// Constructor of the class CanIfHthCfg
        ///</summary>
        public CanIfHthCfg()
        {
            _init();
        }

        ///<summary>
        /// Constructor of the class CanIfHthCfg
        ///</summary>
        ///<param name="parent">Parent of this container.</param>
        ///<param name="name">Name of this container.</param>
        public CanIfHthCfg(IContainerHome parent, string name): base(parent, name)
        {
            _init();
        }

        ///<summary>
        /// 
        ///Reference to controller Id to which the HTH belongs to. A controller can contain one or more HTHs.
        ///</summary>
        [Category("CanIfHthCfg")]
        [Description("Reference to controller Id to which the HTH belongs to. A controller can contain one or more HTHs.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthCanCtrlIdRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.ContainerReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String CanIfHthCanCtrlIdRef
        {
            get
            {
                return _CanIfHthCanCtrlIdRef.GetValue();
            }
            set
            {
                _CanIfHthCanCtrlIdRef.SetValue(value);
            }
        }

        ///<summary>
        /// 
        ///The parameter refers to a particular HTH object in the CanDrv configuration (see CanHardwareObject ECUC_Can_00324).
        ///</summary>
        [Category("CanIfHthCfg")]
        [Description("The parameter refers to a particular HTH object in the CanDrv configuration (see CanHardwareObject ECUC_Can_00324).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthIdSymRef")]
        [ParameterType(EnumParameterType.SymbolicNameReference)]
        [PropertyType(EnumPropertyType.ContainerReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String CanIfHthIdSymRef
        {
            get
            {
                return _CanIfHthIdSymRef.GetValue();
            }
            set
            {
                _CanIfHthIdSymRef.SetValue(value);
            }
        }

        ///<summary>
        /// Initialization of parameters and containers
        ///</summary>
        private void _init()
        {
            _CanIfHthCanCtrlIdRef = new Parameter<System.String>(this, "CanIfHthCanCtrlIdRef");
            _CanIfHthIdSymRef = new Parameter<System.String>(this, "CanIfHthIdSymRef");
        }

        ///<summary>
        /// Gets the cached property information of this container.
        /// The information is updated after each function call of the interfaces IApplyCancel and IDelete.
        ///</summary>
        ///<returns>Information (IEnumerable&lt;ContainerPropertyInformation&gt;)</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("CanIfHthCanCtrlIdRef", EnumPropertyType.ContainerReference, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthCanCtrlIdRef" } ),
                new ContainerPropertyInformation("CanIfHthIdSymRef", EnumPropertyType.ContainerReference, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg/CanIfHthIdSymRef" } )
            };

        #region IModuleContainer member

        ///<summary>
        /// 
        ///Naming of the  element.
        ///</summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        ///<summary>
        /// 
        ///Naming of the  element.
        ///</summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        ///<summary>
        /// Read-only information about definition reference of the container.
        ///</summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        ///<summary>
        /// Description of the container.
        ///</summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

        #endregion
    }
}
