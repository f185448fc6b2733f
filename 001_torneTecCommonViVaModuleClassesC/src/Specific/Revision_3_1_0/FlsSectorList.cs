namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// List of flashable sectors and pages.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsSectorList")]
    [Description("List of flashable sectors and pages.")]
    [UUID("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
    [ShortName("FlsSectorList")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class FlsSectorList : ContainerBase, IFlsSectorList {

        #region Members for FlsSector

        private Containers<FlsSector, IFlsSector> _FlsSector;

        #endregion

        #region Ctor

        public FlsSectorList(): base() {
            _init();
        }

        public FlsSectorList(IContainerHome parent, string name) : base(parent, name) {
            _init();
        }

        #endregion

        #region Properties

        #region FlsSector

        /// <summary>
        /// Configuration description of a flashable sector
        /// </summary>
        [Category("FlsSector")]
        [Description("Configuration description of a flashable sector")]
        [UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
        [ShortName("FlsSector")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
        [PropertyType(EnumPropertyType.At_least_one)]
        [Browsable(false)]
        public IContainers<IFlsSector> FlsSector {
            get { return _FlsSector; }
        }

        #endregion

        #endregion

        private void _init() {
            _FlsSector = new Containers<FlsSector, IFlsSector>(this, false);
        }

        #region IPropertyTypeHost-Implementation

        /// <inheritdoc/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        /// <summary>
        /// Property information for every member of type parameter or reference as <see cref="IEnumerable{ContainerPropertyInformation}"/>.
        /// </summary>
        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("FlsSector", EnumPropertyType.At_least_one, new string[] {
                    "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector"
                })
        };

        #endregion

        void IModuleContainer.SetName(string name) => base.SetName(name);

        bool IModuleContainer.CheckSetName(string name) => base.CheckSetName(name);

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description {
            get => base.Description;
            set => base.Description = value;
        }
    }
}
