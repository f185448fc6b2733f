using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// torneTec.CmnEcuConfigBaseServices code generator version used to generate this file.
    /// Do not modify
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
    [ShortName("FlsSectorList")]
    [Category("FlsSectorList")]
    [Description("List of flashable sectors and pages.")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class FlsSectorList : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IFlsSectorList, IModuleContainer
    {
        /// <summary>
        /// Default CTOR.
        /// </summary>
        public FlsSectorList()
        {
            this._init();
        }

        /// <summary>
        /// CTOR if parent is given.
        /// </summary>
        /// <param name="parent">Parent</param>
        /// <param name="name">name</param>
        public FlsSectorList(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<FlsSector, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IFlsSector> _FlsSector;

        /// <summary>Configuration description of a flashable sector</summary>
        [Category("FlsSector")]
        [Description("Configuration description of a flashable sector")]
        [UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
        [ShortName("FlsSector")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
        [PropertyType(EnumPropertyType.CONTAINER)]
		[System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IFlsSector> FlsSector
        {
            get {
                return this._FlsSector;
            }
        }

        private void _init()
        {
            this._FlsSector = new torneTec.CmnEcuConfigBaseServices.Containers<FlsSector, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IFlsSector>((IContainerHome)this, false );
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return FlsSectorList.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("FlsSector", EnumPropertyType.CONTAINER, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector" }),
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
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
