namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;


    /// <summary>
    /// List of flashable sectors and pages.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("FlsSectorList")]
    [System.ComponentModel.Description("List of flashable sectors and pages.")]
    [UUIDAttribute("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
    [ShortNameAttribute("FlsSectorList")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.ecuc)]
    public class FlsSectorList : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IFlsSectorList
    {
        /// <summary>
        /// Constructor to create a new instance.
        /// </summary>
        public FlsSectorList()
        {
            _init();
        }
        /// <summary>
        /// Constructor to create a new instance with given parent and name.
        /// </summary>
        public FlsSectorList(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Configuration description of a flashable sector.
        /// </summary>
        [System.ComponentModel.Category("FlsSector")]
        [System.ComponentModel.Description("Configuration description of a flashable sector")]
        [UUIDAttribute("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
        [ShortNameAttribute("FlsSector")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
        [PropertyType(EnumPropertyType.variant)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IFlsSector> FlsSector {
            get { return _FlsSector; }
        }
        Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.FlsSector, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IFlsSector> _FlsSector;
        void _init()
        {
            _FlsSector = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.FlsSector, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IFlsSector>(this, false);
        }

        #region IPropertyInformation implementation
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new[]
        {
            new ContainerPropertyInformation("FlsSector", EnumPropertyType.variant, new[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector" }),
        };
        #endregion

        #region Wrapping explicit interface implementations
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
