/*
 * Models one function argument as a configuration container. It holds an enumeration parameter for
 * the argument type and exactly one nested type-extension container. Both constructors run _init,
 * which builds the parameter wrapper with its default of Void and also builds the child container
 * wrapper, so every property works right after construction. Reads and writes of the argument type
 * pass through the Parameter wrapper, while the extension is exposed read-only through the
 * Container wrapper's Item. Metadata callers get the two property descriptions from one static
 * table shared by all instances, and the IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    #region RptSiArgument
          
    /// <summary>
    /// Defines an argument of the function.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiArgument")]
    [Description("Defines an argument of the function.")]
    [UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
    [ShortNameAttribute("RptSiArgument")]
    [ LowerMultiplicityAttribute("0")]
    [ UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.OPTIONAL)]
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public class RptSiArgument : ContainerBase, IRptSiArgument 
    {
        #region Member Variables
        /// <summary>
        /// Wrapper that owns the argument-type value, with this container as its owner. It is null
        /// until _init runs, so any property access before _init would throw a
        /// NullReferenceException.
        /// </summary>
        private Parameter<EnumRptSiFunctionArgumentType> _RptSiFunctionArgumentType;
        
        #region General Containers
        /// <summary>
        /// Wrapper around the single nested extension container; the property below gives it both a
        /// lower and an upper multiplicity of 1.
        /// </summary>
        private Container<RptSiFunctionArgumentTypeExtension> _RptSiFunctionArgumentTypeExtension;
        #endregion
        #endregion
        
        /// <summary>
        /// Builds the container without a parent or name; _init still runs so both wrappers exist
        /// before any property is used.
        /// </summary>
        public RptSiArgument()
            : base()
        {
            _init();
        }

        /// <summary>
        /// The base constructor receives the parent and name before this body runs, so _init
        /// creates the wrappers for an owner that has already been attached.
        /// </summary>
        public RptSiArgument(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #region Properties

        // parameter properties
        [Category("RptSiArgument")]
        [Description("")]
                [DefaultValue("Void")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.parameter)]
        public 
            #region EnumRptSiFunctionArgumentType
            EnumRptSiFunctionArgumentType
            #endregion
            RptSiFunctionArgumentType
        {
            // Returns whatever the wrapper currently stores, which starts at Void after
            // construction.
            get { return _RptSiFunctionArgumentType.GetValue(); }
            set { _RptSiFunctionArgumentType.SetValue(value); }
        }


        // container properties

/// <summary>
/// Sets a further description of the argument type.
/// </summary>
        [Category("RptSiFunctionArgumentTypeExtension")]
        [Description("Sets a further description of the argument type.")]
        [UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
        [ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
        [ LowerMultiplicityAttribute("1")]
        [ UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        
        
        [Browsable(false)]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
        public IRptSiFunctionArgumentTypeExtension 
            RptSiFunctionArgumentTypeExtension
        {
            get
            {
                // There is no setter, so callers change the contents of the returned extension
                // instead of replacing it.
                return _RptSiFunctionArgumentTypeExtension.Item;
            }
        }

        #endregion

        #region Initialize and Instantiate

        /// <summary>
        /// Each wrapper gets this instance as owner; the parameter is set to Void straight after
        /// creation, the same value as the DefaultValue attribute on the property.
        /// </summary>
        private void _init()
        {
            _RptSiFunctionArgumentType = new Parameter<EnumRptSiFunctionArgumentType>(this, "RptSiFunctionArgumentType");
            _RptSiFunctionArgumentType.SetValue(                     EnumRptSiFunctionArgumentType.Void
                    );

            _RptSiFunctionArgumentTypeExtension = new Container<RptSiFunctionArgumentTypeExtension>(this);
        }

        #endregion

        #region IParameterSource Members


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Every instance returns the same static array, so the result describes the type and
            // not this object's current values.
            return propertyInformation;
        }

        /// <summary>
        /// There is one entry per property. The parameter maps to its own definition path. The
        /// container entry lists its own path first, followed by the paths of its three possible
        /// children.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation(
                    "RptSiFunctionArgumentType",
                    EnumPropertyType.parameter,
                    new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType",
                    }
                )
                , new ContainerPropertyInformation(
                    "RptSiFunctionArgumentTypeExtension",
                    EnumPropertyType.container,
                    new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension",
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType",
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType",
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType",
                    }
                )
            }
          ;
        #endregion

        #region IModuleContainer Members

        /// <summary>
        /// This and the next three explicit interface members only pass through to the
        /// ContainerBase members of the same name.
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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

    #endregion
}
