using System;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    
    using CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    /// <summary>
    /// class RptSiFunctionResultTypeExtension
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("RptSiFunctionResultTypeExtension")]
    [System.ComponentModel.DescriptionAttribute("Sets a further description of the return type.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionResultTypeExtension")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choice)]
    [torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionResultTypeExtension")]

    public class RptSiFunctionResultTypeExtension : CmnEcuConfigBaseServices.ContainerBase,
            IRptSiFunctionResultTypeExtension, IModuleContainer
    {
        public RptSiFunctionResultTypeExtension()
            : base()
        {
            _init();
        }

        public RptSiFunctionResultTypeExtension(CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        // choice value property
        private torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionResultTypeExtension _EnumRptSiFunctionResultTypeExtension;
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ChoiceEnumeration)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionResultTypeExtension ChoiceRptSiFunctionResultTypeExtension
        {
            get { return _EnumRptSiFunctionResultTypeExtension; }
            set { _EnumRptSiFunctionResultTypeExtension = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionResultTypeExtension> NullableChoiceRptSiFunctionResultTypeExtension
        {
            get
            {
                return (System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionResultTypeExtension>)(object)base.GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionResultTypeExtension>();
            }
            set
            {
                if (value.HasValue)
                {
                    _EnumRptSiFunctionResultTypeExtension = value.Value;
                    base.CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    base.DeleteChoicesContainer();
                }
            }
        }

        // child declarations
        private CmnEcuConfigBaseServices.Containers<
              RptSiPrimitiveDataType,
              torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPrimitiveDataType> _RptSiPrimitiveDataType;
        /// <summary>Holds the info of the RptSiPrimitiveDataType</summary>
        [System.ComponentModel.CategoryAttribute("RptSiPrimitiveDataType")]
        [System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as a primitive type.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPrimitiveDataType")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<
              torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPrimitiveDataType
            > RptSiPrimitiveDataType
        {
            get
            {
                return this._RptSiPrimitiveDataType;
            }
        }

        private CmnEcuConfigBaseServices.Containers<
              RptSiPointerDataType,
              torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPointerDataType> _RptSiPointerDataType;
        /// <summary>Holds the info of the RptSiPointerDataType</summary>
        [System.ComponentModel.CategoryAttribute("RptSiPointerDataType")]
        [System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as a pointer.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPointerDataType")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<
              torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPointerDataType
            > RptSiPointerDataType
        {
            get
            {
                return this._RptSiPointerDataType;
            }
        }

        private void _init()
        {
            /* choice container */
            this._RptSiPrimitiveDataType = new CmnEcuConfigBaseServices.Containers<
                RptSiPrimitiveDataType,
                torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPrimitiveDataType
            >(this, false);
            /* choice container */
            this._RptSiPointerDataType = new CmnEcuConfigBaseServices.Containers<
                RptSiPointerDataType,
                torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPointerDataType
            >(this, false);
        }

        #region propertyInformation

        /// <summary>Gets the containers property information.</summary>
        /// <returns>The information about the child properties.</returns>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return RptSiFunctionResultTypeExtension.propertyInformation;
        }
        /// <summary>A list of the child properties information.</summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                    "RptSiPrimitiveDataType",
                    CmnEcuConfigBaseServices.EnumPropertyType.Choice,
                    new string[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                    "RptSiPointerDataType",
                    CmnEcuConfigBaseServices.EnumPropertyType.Choice,
                    new string[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType" }),
        };

        #endregion

        #region Interface methods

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

        #endregion

    }
}
