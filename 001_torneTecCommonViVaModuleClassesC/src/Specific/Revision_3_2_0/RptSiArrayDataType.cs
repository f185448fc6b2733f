namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <summary>
    /// <para>Set this container to mark the return type as an array.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("RptSiArrayDataType")]
    [System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as an array.")]
    [UUIDAttribute("")]
    [ShortNameAttribute("RptSiArrayDataType")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(CmnEcuConfigBaseServices.EnumContainerType.Module)]
    public class RptSiArrayDataType : ContainerBase, IRptSiArrayDataType
    {
        /// <summary>
        /// Initializes an instance of the <see cref="RptSiArrayDataType"/> class. See the other constructor that accepts more arguments.
        /// </summary>
        public RptSiArrayDataType()
        {
            this._init();
        }

        /// <summary>
        /// Initializes an instance of the <see cref="RptSiArrayDataType"/> class. This method is used to parse the XML files.
        /// </summary>
        /// <param name="parent">The parent of this container.</param>
        /// <param name="name">The short name of this container.</param>
        public RptSiArrayDataType(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            this._init();
        }

        private torneTec.CmnEcuConfigBaseServices.Parameters<long> _RptSiArraySize;

        /// <summary>
        /// <para>Sets the size of the arrays.</para>
        /// </summary>
        [System.ComponentModel.CategoryAttribute("RptSiArrayDataType")]
        [System.ComponentModel.DescriptionAttribute("Sets the size of the arrays.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize")]
        [MinValueAttribute("1")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayNameAttribute("RptSiArraySize [1...inf]")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ModuleConfigurationValuesContainerProperty)]
        public torneTec.CmnEcuConfigBaseServices.IParameters<long> RptSiArraySize
        {
            get { return this._RptSiArraySize; }           
        }
        private void _init()
        {
            this._RptSiArraySize = new torneTec.CmnEcuConfigBaseServices.Parameters<long>(this, "RptSiArraySize", false);
        }


        /// <summary>
        /// This method returns a collection of properties defined within this container. Internally used for serialization.
        /// </summary>
        /// <return>Returns the collection of properties.</return>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("RptSiArraySize", EnumPropertyType.ModuleConfigurationValuesContainerProperty, new string[]{"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize"})
        };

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
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
