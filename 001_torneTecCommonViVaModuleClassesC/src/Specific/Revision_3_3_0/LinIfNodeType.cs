using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// This container defines the LIN node type of this channel.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfNodeType")]
    [Description("This container defines the LIN node type of this channel.")]
    [UUID("DSECUC:675c5b5a-7857-42a1-8685-eb227c0fd9e3")]
    [ShortName("LinIfNodeType")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ChoiceContainer)]
    [ChoiceEnumerationName("ChoiceLinIfNodeType")]
    public class LinIfNodeType : ContainerBase, ILinIfNodeType, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        #region choices

        EnumLinIfNodeType _EnumLinIfNodeType;

        /// <summary>
        /// This container defines the LIN node type of this channel.
        /// </summary>
        [PropertyType(EnumPropertyType.Element)]
        public EnumLinIfNodeType ChoiceLinIfNodeType
        {
            get { return _EnumLinIfNodeType; }
            set { _EnumLinIfNodeType = value; }
        }

        /// <summary>
        /// Use for automatic unit tests to set the choice after the choice container created 
        /// (to set the property value in a test, the container has to exist)
        /// </summary>
        [Browsable(false)]
        public EnumLinIfNodeType? NullableChoiceLinIfNodeType
        {
            get {return GetChoices<EnumLinIfNodeType>();}
            set
            {
                if (value != null)
                {
                    _EnumLinIfNodeType = (EnumLinIfNodeType)value;
                    this.CreateChoicesContainer(value.ToString());
                }
                else
                {
                    this.DeleteChoicesContainer();
                }
            }
        }
        #endregion choices

        private Containers<LinIfMaster, ILinIfMaster> _LinIfMaster;
        private Containers<LinIfSlave, ILinIfSlave> _LinIfSlave;

        public LinIfNodeType()
        {
            _init();
        }

        public LinIfNodeType(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Each Master can only be connected to one physical channel.
        /// </summary>
        [Category("LinIfMaster")]
        [Description("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
        [UUID("DSECUC:7d0d129c-ebb4-44d9-8630-04e4f25f4bd4")]
        [ShortName("LinIfMaster")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<ILinIfMaster> LinIfMaster
        {
            get { return _LinIfMaster; }
        }

        /// <summary>
        /// Describes all parameters which are only relevant for a LIN Slave node.
        /// </summary>
        [Category("LinIfSlave")]
        [Description("Describes all parameters which are only relevant for a LIN Slave node.")]
        [UUID("DSECUC:1e6257e7-529a-43c6-8152-b0715abd84dc")]
        [ShortName("LinIfSlave")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<ILinIfSlave> LinIfSlave
        {
            get { return _LinIfSlave; }
        }

        private void _init()
        {
            _LinIfMaster = new Containers<LinIfMaster, ILinIfMaster>(this, false);
            _LinIfSlave = new Containers<LinIfSlave, ILinIfSlave>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfMaster", EnumPropertyType.Choice, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster" }),
            new ContainerPropertyInformation("LinIfSlave", EnumPropertyType.Choice, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave" })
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
