using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.Collections.Generic;
using System.ComponentModel;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanConfigSet")]
    [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
    [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
    [ShortNameAttribute("CanConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.STANDARD_CONTAINER)]
    public class CanConfigSet : ContainerBase,
        Interfaces.Specific.Revision_3_4_0.ICanConfigSet
    {
        #region implementation IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }

        #endregion

        #region constructors 

        public CanConfigSet()
        {
            _init();
        }

        public CanConfigSet(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }

        #endregion 
        #region containers CanController

        private Containers<CanController, Interfaces.Specific.Revision_3_4_0.ICanController> _CanController;

        /// <summary>
        /// This container contains the configuration parameters of the CAN controller(s).
        /// </summary>
        [CategoryAttribute("CanController")]
        [DescriptionAttribute("This container contains the configuration parameters of the CAN controller(s).")]
        [UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
        [ShortNameAttribute("CanController")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
        [PropertyType(EnumPropertyType.ModuleContainerMulti)]
        [Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_3_4_0.ICanController> CanController
        {
            get { return this._CanController; }
        }
        #endregion
        #region containers CanHardwareObject

        private Containers<CanHardwareObject, Interfaces.Specific.Revision_3_4_0.ICanHardwareObject> _CanHardwareObject;

        /// <summary>
        /// This container contains the configuration (parameters) of CAN Hardware Objects.
        /// </summary>
        [CategoryAttribute("CanHardwareObject")]
        [DescriptionAttribute("This container contains the configuration (parameters) of CAN Hardware Objects.")]
        [UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
        [ShortNameAttribute("CanHardwareObject")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
        [PropertyType(EnumPropertyType.ModuleContainerMulti)]
        [Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_3_4_0.ICanHardwareObject> CanHardwareObject
        {
            get { return this._CanHardwareObject; }
        }
        #endregion

        void _init()
        {
            this._CanController = new Containers<CanController, Interfaces.Specific.Revision_3_4_0.ICanController>(this, false);
            this._CanHardwareObject = new Containers<CanHardwareObject, Interfaces.Specific.Revision_3_4_0.ICanHardwareObject>(this, false);
        }

        static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation("CanController", EnumPropertyType.ModuleContainerMulti, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController" }),
                new ContainerPropertyInformation("CanHardwareObject", EnumPropertyType.ModuleContainerMulti, new[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject" }),
                };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
