/*
 * Describes a pointer argument by a single integer, the level of pointer indirection. _init runs
 * from both constructors: it creates the backing parameter keyed "RptSiPointerIndirection" and
 * sets it to 1, matching the DefaultValue and MinValue attributes on the property. The public
 * property reads and writes only through that parameter. The static property table, shared by
 * every instance, lists it as the one member.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("RptSiPointerDataType")]
    [global::System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as a pointer.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPointerDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExt" +
        "ension/RptSiPointerDataType")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Container)]
    public class RptSiPointerDataType1 : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiPointerDataType1
    {
        
        /// <summary>
        /// Holds the indirection level as a long, matching the decimal parameter kind named in the
        /// property's attributes.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _RptSiPointerIndirection;

        /// <summary>
        /// Even without a parent, _init runs, so the parameter already holds 1 afterwards.
        /// </summary>
        public RptSiPointerDataType1()
        {
            this._init();
        }
        /// <summary>
        /// The base receives parent and name before _init creates the parameter owned by this
        /// container.
        /// </summary>
        public RptSiPointerDataType1(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        
        /// <summary>
        /// The attributes give the indirection level a minimum of 1 and exactly one occurrence. The
        /// setter passes any long straight to the parameter, and no range check is made in this
        /// class.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("RptSiPointerDataType1")]
        [global::System.ComponentModel.DescriptionAttribute("Sets the level of pointer indirection.")]
        [global::System.ComponentModel.DefaultValueAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExt" +
            "ension/RptSiPointerDataType/RptSiPointerIndirection")]
        [torneTec.CmnEcuConfigBaseServices.MinValue("1")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.RPARAM_DEC)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CCP_TGT_DP_PROPERTY)]
        public long RptSiPointerIndirection
        {
            get
            {
                return this._RptSiPointerIndirection.GetValue();
            }
            set
            {
                this._RptSiPointerIndirection.SetValue(value);
            }
        }


        private void _init()
        {
            // The parameter must be created before SetValue is called on it. The default 1 must
            // stay at or above the MinValue attribute and equal to the DefaultValue attribute "1".
            this._RptSiPointerIndirection = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "RptSiPointerIndirection");
            this._RptSiPointerIndirection.SetValue(1);
        }

        /// <summary>
        /// Returns the shared static array rather than building a new one for each call.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Has one entry, the indirection parameter, with its single definition path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("RptSiPointerIndirection", EnumPropertyType.CCP_TGT_DP_PROPERTY, new string[]
            {
            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExte" +
                "nsion/RptSiPointerDataType/RptSiPointerIndirection"
            }),
        };


        /// <summary>
        /// These explicit IModuleContainer members each forward directly to the base container.
        /// </summary>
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
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Description reads and writes go to the base, so both views share one value.
        /// </summary>
        string IModuleContainer.Description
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
