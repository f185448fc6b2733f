using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    ///  This container contains the configuration parameters and sub containers of the torneTec Edge module.
    /// </summary>
    [UUID("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7"),
        ShortName("EdgeConfigSet"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet"),
        Browsable(false),
        ContainerType(EnumContainerType.Unspecified)]
    [Category("EdgeConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the torneTec Edge module.")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class EdgeConfigSet : ContainerBase, IEdgeConfigSet
    {
        private Containers<EdgeChannel, IEdgeChannel> _EdgeChannel;
        /// <summary>
        ///  Configuration of an individual Edge channel.
        /// </summary>
        [Category("EdgeChannel")]
        [Description("Configuration of an individual Edge channel.")]
        [UUID("DSECUC:f0e09dcc-8ee2-4036-a05f-f16e376f2af5"),
            ShortName("EdgeChannel"),
            LowerMultiplicity("0"),
            UpperMultiplicity("-1"),
            DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel"),
            PropertyType(EnumPropertyType.ConfigurationContainers),
            Browsable(false)]
        public IContainers<IEdgeChannel> EdgeChannel
        {
            get { return _EdgeChannel; }
        }

        /// <summary>
        /// Default constructor
        /// 
        /// </summary>
        public EdgeConfigSet()
        : base()
        {
            _init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent of this container.</param>
        /// <param name="name">Name of this container.</param>
        public EdgeConfigSet(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Initialization of this container.
        /// </summary>
        void _init()
        {
            _EdgeChannel = new Containers<EdgeChannel, IEdgeChannel>
                            ((IContainerHome)this, false);
        }

        /// <summary>
        /// Property information array.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation = {
                                                                        new ContainerPropertyInformation("EdgeChannel", EnumPropertyType.ConfigurationContainers, new string[]{@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel"})
                                                                    };

        /// <inheritdoc />
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <inheritdoc />
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <inheritdoc />
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <inheritdoc />
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <inheritdoc />
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
