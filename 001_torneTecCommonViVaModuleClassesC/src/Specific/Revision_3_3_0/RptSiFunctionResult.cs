using System;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    
    using CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    /// <summary>
    /// class RptSiFunctionResult
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("RptSiFunctionResult")]
    [System.ComponentModel.DescriptionAttribute("Defines the result of the function.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionResult")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Generic)]

    public class RptSiFunctionResult : CmnEcuConfigBaseServices.ContainerBase,
            IRptSiFunctionResult, IModuleContainer
    {
        public RptSiFunctionResult()
            : base()
        {
            _init();
        }

        public RptSiFunctionResult(CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        // child declarations
        private CmnEcuConfigBaseServices.Parameter<
              torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionReturnType> _RptSiFunctionReturnType;
        /// <summary>returns the EnumRptSiFunctionReturnType</summary>
        [System.ComponentModel.CategoryAttribute("RptSiFunctionResult")]
        [System.ComponentModel.DescriptionAttribute("")]
        [System.ComponentModel.DefaultValueAttribute("Void")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionReturnType RptSiFunctionReturnType
        {
            get
            {
                return this._RptSiFunctionReturnType.GetValue();
            }
            set
            {
                this._RptSiFunctionReturnType.SetValue(value);
            }

        }

        private CmnEcuConfigBaseServices.Container<
            RptSiFunctionResultTypeExtension> _RptSiFunctionResultTypeExtension;
        /// <summary>Holds the info of the RptSiFunctionResultTypeExtension</summary>
        [System.ComponentModel.CategoryAttribute("RptSiFunctionResultTypeExtension")]
        [System.ComponentModel.DescriptionAttribute("Sets a further description of the return type.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionResultTypeExtension")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        [System.ComponentModel.Browsable(false)]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiFunctionResultTypeExtension RptSiFunctionResultTypeExtension
        {
            get
            {
                return this._RptSiFunctionResultTypeExtension.Item;
            }
        }

        private void _init()
        {
            /* parameter */
            _RptSiFunctionReturnType = new CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionReturnType>(this, "RptSiFunctionReturnType");
            this._RptSiFunctionReturnType.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionReturnType.Void);
            /* choice container */
            this._RptSiFunctionResultTypeExtension = new CmnEcuConfigBaseServices.Container<
                RptSiFunctionResultTypeExtension>(this);
        }

        #region propertyInformation

        /// <summary>Gets the containers property information.</summary>
        /// <returns>The information about the child properties.</returns>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return RptSiFunctionResult.propertyInformation;
        }
        /// <summary>A list of the child properties information.</summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                    "RptSiFunctionReturnType",
                    CmnEcuConfigBaseServices.EnumPropertyType.Parameter,
                    new string[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                    "RptSiFunctionResultTypeExtension",
                    CmnEcuConfigBaseServices.EnumPropertyType.Choice,
                    new string[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension", "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType", "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType" }),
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
