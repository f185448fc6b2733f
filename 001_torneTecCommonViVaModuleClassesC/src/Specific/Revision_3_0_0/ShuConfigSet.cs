using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// This container includes the configuration parameters and sub containers of the torneTec Shu module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("ShuConfigSet")]
    [DescriptionAttribute("This container includes the configuration parameters and sub containers of the torneTec Shu module.")]
    [UUIDAttribute("DSECUC:0ac9ff7b-bf5f-425c-91c1-3c28be705150")]
    [ShortNameAttribute("ShuConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class ShuConfigSet : ContainerBase, IShuConfigSet
    {
        // UUID is "DSECUC:0ac9ff7b-bf5f-425c-91c1-3c28be705150"

        #region Fields

        private Containers<ShuChannel, IShuChannel> _ShuChannel;
        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Create an instance of the <see cref="ShuConfigSet"/> container.
        /// </summary>
        public ShuConfigSet()
        {
            _init();
        }
        /// <summary>
        /// Create an instance of the <see cref="ShuConfigSet"/> container.
        /// </summary>
        /// <param name="parent">The parent <see cref="IContainerHome"/> to use.</param>
        /// <param name="name">The initial name of sthis container.</param>
        public ShuConfigSet(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Configuration of an individual Shu channel.
        /// </summary>
        [CategoryAttribute("ShuChannel")]
        [DescriptionAttribute("Configuration of an individual Shu channel.")]
        [UUIDAttribute("DSECUC:2c704f3d-97cc-48d6-8d1d-dcaec08ab9bf")]
        [ShortNameAttribute("ShuChannel")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IShuChannel> ShuChannel
        {
            get { return _ShuChannel; }
        }

        #endregion // Properties

        private void _init()
        {
            _ShuChannel = new Containers<ShuChannel, IShuChannel>(this, false);
        }

        #region Properties information

        /// <summary>
        /// Gets properties from attributes
        /// </summary>
        /// <returns>Collection of properties</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("ShuChannel", EnumPropertyType.Container, 
                new[] {
                    "/torneTec_Sim/Shu/ShuConfigSet/ShuChannel",
                }),
        };

        #endregion // Properties information

        #region ComponentChildInterfaceImplementation
        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion  // ComponentChildInterfaceImplementation
    }
}
