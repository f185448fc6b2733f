using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// This container contains the references to the configuration setup of each underlying CAN Driver.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfInitHohCfg")]
    [Description("This container contains the references to the configuration setup of each underlying CAN Driver.")]
    [UUID("DSECUC:cb4aca43-fa39-45b8-a44b-8042f0e0e4ff")]
    [ShortName("CanIfInitHohCfg")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class CanIfInitHohCfg : ContainerBase, ICanIfInitHohCfg, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Containers<CanIfHrhCfg, ICanIfHrhCfg> _CanIfHrhCfg;
        private Containers<CanIfHthCfg, ICanIfHthCfg> _CanIfHthCfg;

        /// <summary>
        /// Default constructor of <see cref="CanIfInitHohCfg"/>.
        /// </summary>
        public CanIfInitHohCfg()
        {
            _init();
        }

        /// <summary>
        /// Constructor of <see cref="CanIfInitHohCfg"/>.
        /// </summary>
        public CanIfInitHohCfg(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This container contains configuration parameters for each hardware receive object (HRH).
        /// </summary>
        [Category("CanIfHrhCfg")]
        [Description("This container contains configuration parameters for each hardware receive object (HRH).")]
        [UUID("DSECUC:6f3a3d48-7ff2-4edb-9981-09c9559bc3dd")]
        [ShortName("CanIfHrhCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg")]
        [PropertyType(EnumPropertyType.Composite)]
        [Browsable(false)]
        public IContainers<ICanIfHrhCfg> CanIfHrhCfg
        {
            get
            {
                return _CanIfHrhCfg;
            }
        }

        /// <summary>
        /// This container contains parameters related to each HTH.
        /// </summary>
        [Category("CanIfHthCfg")]
        [Description("This container contains parameters related to each HTH.")]
        [UUID("DSECUC:a2eb2cba-a05d-4aeb-85ed-99737b793c72")]
        [ShortName("CanIfHthCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg")]
        [PropertyType(EnumPropertyType.Composite)]
        [Browsable(false)]
        public IContainers<ICanIfHthCfg> CanIfHthCfg
        {
            get
            {
                return _CanIfHthCfg;
            }
        }

        private void _init()
        {
            _CanIfHrhCfg = new Containers<CanIfHrhCfg, ICanIfHrhCfg>(this, false);
            _CanIfHthCfg = new Containers<CanIfHthCfg, ICanIfHthCfg>(this, false);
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
                new ContainerPropertyInformation ("CanIfHrhCfg", EnumPropertyType.Composite, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg" }),
                new ContainerPropertyInformation ("CanIfHthCfg", EnumPropertyType.Composite, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg" })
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
