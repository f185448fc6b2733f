/*
 * Models one function argument in a configuration tree: an enumerated argument type that defaults
 * to Void, plus one nested type-extension container. Both constructors funnel into _init, which
 * creates the Parameter and Container wrappers bound to this instance. The public properties hold
 * no values themselves and only delegate to those wrappers. GetPropertyInformation hands out a
 * static table giving each property's name, kind and definition paths; the container entry also
 * lists the three choice paths beneath it. The explicit IModuleContainer members forward naming,
 * definition reference and description to ContainerBase.
 */
using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// Defines the parameter "RptSiArgument" and its container. The class is intended for use in ModulePart files or variation point descriptors in combination with an <see cref="torneTec.CmnEcuConfigBaseServices.IModule"/> instance.
    /// <para>Defines an argument of the function.</para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("RptSiArgument")]
    [global::System.ComponentModel.DescriptionAttribute("Defines an argument of the function.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiArgument")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Element)]
    public class RptSiArgument : ContainerBase, IRptSiArgument
    {   
        #region Parameters
		
		/// <summary>
		/// Backing wrapper for the argument type, created in _init under the name
		/// "RptSiFunctionArgumentType"; that string matches the property name and the first
		/// propertyInformation entry.
		/// </summary>
		private Parameter<EnumRptSiFunctionArgumentType> _RptSiFunctionArgumentType;

        #endregion

        #region Containers
        
        /// <summary>
        /// Slot for the single nested type-extension container, created in _init with this instance
        /// as owner and read through its Item.
        /// </summary>
        private Container<RptSiFunctionArgumentTypeExtension> _RptSiFunctionArgumentTypeExtension;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RptSiArgument"/> class.
        /// </summary>
        public RptSiArgument() 
        {
            // _init must run here as well, or both wrapper fields stay null and every property
            // access throws a NullReferenceException.
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RptSiArgument"/> class with a specified name and parent instance.
        /// </summary>
        /// <param name="parent">The new parent instance.</param>
        /// <param name="name">The new name of the container instance.</param>
        public RptSiArgument(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name) 
        {
            // _init runs after the base constructor has taken the parent and name, so the wrappers
            // are bound to an already named and parented instance.
            _init();
        }

        #endregion

        #region EntityProperties

        /// <summary>
        /// Gets or sets the "RptSiFunctionArgumentType" parameter.
        ///     <para>The type of this parameter is one of <see cref="EnumRptSiFunctionArgumentType"/>.</para>
        ///     <para>Definition reference of parameter: "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType"</para> 
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("RptSiArgument")]
        [global::System.ComponentModel.DescriptionAttribute("")]
        [global::System.ComponentModel.DefaultValueAttribute("Void")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enum)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumRptSiFunctionArgumentType RptSiFunctionArgumentType {
            get {
                // Reads through the Parameter wrapper rather than a plain field, so a freshly
                // built instance reports the Void set in _init.
                return _RptSiFunctionArgumentType.GetValue();
            }
            set {
                // Writes go only through the wrapper; this class adds no range or enum check of
                // its own.
                _RptSiFunctionArgumentType.SetValue(value);
            }
        }
        #endregion

        #region Containers Properties


        /// <summary>
        /// Gets RptSiFunctionArgumentTypeExtension from container RptSiFunctionArgumentTypeExtension
        /// <para>Sets a further description of the argument type.</para>
        /// </summary>

        [global::System.ComponentModel.CategoryAttribute("RptSiFunctionArgumentTypeExtension")]
        [global::System.ComponentModel.DescriptionAttribute("Sets a further description of the argument type.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
        public IRptSiFunctionArgumentTypeExtension RptSiFunctionArgumentTypeExtension
        {
            get
            {
                // Exposes the child through its interface type, and there is no setter, so callers
                // cannot replace the child through this property, only use the instance the
                // Container holds.
                return _RptSiFunctionArgumentTypeExtension.Item;
            }
        } // End of RptSiFunctionArgumentTypeExtension getter

        #endregion
        #region PrivateMethods

        private void _init()
        {            
			// The string passed here must stay identical to the property name and the
			// propertyInformation entry, since the name is the only link between them visible in
			// this class.
			_RptSiFunctionArgumentType = new Parameter<EnumRptSiFunctionArgumentType>(this, "RptSiFunctionArgumentType");
            // Sets the starting value to Void, the same value named by the property's
            // DefaultValueAttribute, so a new instance and its metadata agree.
            _RptSiFunctionArgumentType.SetValue(EnumRptSiFunctionArgumentType.Void);
            			
            
			// Unlike the parameter, the container wrapper gets only its owner and no name.
			_RptSiFunctionArgumentTypeExtension = new Container<RptSiFunctionArgumentTypeExtension>(this);
        }

        #endregion

        #region IContainerInformationProvider members
        /// <summary>
        /// Returns the static array, not a copy, so every RptSiArgument instance hands out the same
        /// object.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return RptSiArgument.propertyInformation;
        }

        /// <summary>
        /// Two entries in declaration order: the parameter first, then the container. The container
        /// entry carries four paths, its own plus the primitive, pointer and array choices,
        /// matching the DefinitionRef attributes on the container property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("RptSiFunctionArgumentType", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType"}),
            new ContainerPropertyInformation("RptSiFunctionArgumentTypeExtension", EnumPropertyType.Container, new string[]{"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension", "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType", "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType", "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType"}),
        };
        #endregion

        /// <summary>
        /// Explicit interface members are reachable only through an IModuleContainer reference;
        /// each of these forwards to ContainerBase unchanged.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns ContainerBase's verdict on the name without adding any check of its own.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface; the value comes entirely from ContainerBase.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Get and set both pass straight through to ContainerBase.Description, so there is no
        /// separate copy here that could drift.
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
    } // End of RptSiArgument class definition
    
}
