using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// Defines the parameter "RptSiPointerDataType" and its container. The class is intended for use in ModulePart files or variation point descriptors in combination with an <see cref="torneTec.CmnEcuConfigBaseServices.IModule"/> instance.
    /// <para>Set this container to mark the return type as a pointer.</para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("RptSiPointerDataType")]
    [global::System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as a pointer.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPointerDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Element)]
    public class RptSiPointerDataType : ContainerBase, IRptSiPointerDataType
    {   
        #region Parameters
		
		/// <summary>
		/// Backing store for the indirection level. It is created in _init, so every constructor
		/// path has to call _init before the property is read or written.
		/// </summary>
		private Parameter<System.Int64> _RptSiPointerIndirection;

        #endregion

        #region Containers

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RptSiPointerDataType"/> class.
        /// </summary>
        public RptSiPointerDataType() 
        {
            // The parameterless path still runs _init so the parameter exists with its default.
            // Without it the property accessors would dereference a null field.
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RptSiPointerDataType"/> class with a specified name and parent instance.
        /// </summary>
        /// <param name="parent">The new parent instance.</param>
        /// <param name="name">The new name of the container instance.</param>
        public RptSiPointerDataType(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name) 
        {
            // The parent and name are handed to the base first. _init then builds the parameter
            // with this instance as owner, so the parameter sees an already attached container.
            _init();
        }

        #endregion

        #region EntityProperties

        /// <summary>
        /// Gets or sets the "RptSiPointerIndirection" parameter.
        ///     <para>The type of this parameter is integer.</para>
        ///     <para>Definition reference of parameter: "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"</para> 
        /// <para>Sets the level of pointer indirection.</para>
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("RptSiPointerDataType")]
        [global::System.ComponentModel.DescriptionAttribute("Sets the level of pointer indirection.")]
        [global::System.ComponentModel.DefaultValueAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public global::System.Int64 RptSiPointerIndirection {
            get {
                // Returns whatever the parameter holds. That is 1 until a caller stores another
                // value.
                return _RptSiPointerIndirection.GetValue();
            }
            set {
                // The value goes straight to the parameter. Nothing here enforces the declared
                // minimum of 1, so any range check is left to the parameter or the framework.
                _RptSiPointerIndirection.SetValue(value);
            }
        }
        #endregion

        #region PrivateMethods

        private void _init()
        {            
			// The name string must match the property name and the last segment of the definition
			// path. The framework links parameter, attributes and property information by that
			// name.
			_RptSiPointerIndirection = new Parameter<System.Int64>(this, "RptSiPointerIndirection");
            // Seeds the value 1 so a fresh container agrees with the DefaultValue attribute "1"
            // and with the minimum of 1. A single level means a plain pointer.
            _RptSiPointerIndirection.SetValue(1);
            
		}

        #endregion

        #region IContainerInformationProvider members
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Hands out one static array shared by all instances. Callers must not modify it,
            // because a change would show in every container of this type.
            return RptSiPointerDataType.propertyInformation;
        }

        /// <summary>
        /// One entry per parameter or sub-container. The name and the path have to stay in step
        /// with the property and its DefinitionRef attribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("RptSiPointerIndirection", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"}),
        };
        #endregion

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
    } // End of RptSiPointerDataType class definition
    
}
