namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
#region UUID, ShortName and MultiplicityAttributes for container CanConfigSet
    [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
    [ShortNameAttribute("CanConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
#endregion
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
    [Category("CanConfigSet")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanConfigSet : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanConfigSet
    {
        #region Service and Containers members.
        private Containers<CanController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanController> _CanController;
        private Containers<CanHardwareObject, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanHardwareObject> _CanHardwareObject;
        #endregion

        #region Constructor(s)

        public CanConfigSet() : base()
        {
            _init();
        }

        public CanConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) 
        {
            _init();
        }

        #endregion

        #region Container methods



#region UUID, ShortName, DefinitionRef and MultiplicityAttribute for container CanController
        [UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
        [ShortNameAttribute("CanController")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
#endregion
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Description("This container contains the configuration parameters of the CAN controller(s).")]
        [Category("CanController")]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanController> CanController
        {
            get
            {
                return this._CanController;
            }
        }


#region UUID, ShortName, DefinitionRef and MultiplicityAttribute for container CanHardwareObject
        [UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
        [ShortNameAttribute("CanHardwareObject")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
#endregion
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
        [Category("CanHardwareObject")]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanHardwareObject> CanHardwareObject
        {
            get
            {
                return this._CanHardwareObject;
            }
        }



        #endregion

        #region Container methods.

        private void _init()
        {
            this._CanController = new Containers<CanController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanController>(this, false);
            this._CanHardwareObject = new Containers<CanHardwareObject, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanHardwareObject>(this, false);
        }

        #endregion
        #region IModuleContainer implementations

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanController", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController" }),
            new ContainerPropertyInformation("CanHardwareObject", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject" }),
        };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            //__suppress_emit_virtual_methods_warning__
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            //__suppress_emit_virtual_methods_warning__
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                //__suppress_emit_virtual_methods_warning__
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                //__suppress_emit_virtual_methods_warning__
                return base.Description;
            }
            set
            {
                //__suppress_emit_virtual_methods_warning__
                base.Description = value;
            }
        }

        #endregion
    }
}
