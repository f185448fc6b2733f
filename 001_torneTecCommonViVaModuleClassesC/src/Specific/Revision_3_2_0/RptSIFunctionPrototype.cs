/*
 * Holds one function prototype for the bypassing configuration. It has a function name stored as a
 * string parameter, exactly one result sub-container and a list of argument sub-containers (the
 * attributes declare zero or more). Both constructors call _init, which ties every backing field
 * to this container before any property is used. The public properties then read and write through
 * those fields. The static propertyInformation table gives each of the three properties' name,
 * kind and definition path to the base class through GetPropertyInformation, and the
 * IModuleContainer members forward to the base class.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("RptSIFunctionPrototype")]
    [System.ComponentModel.DescriptionAttribute("Definition of functions which can be called from the Bypassing Service.")]
    [UUIDAttribute("DSECUC:4fe6c126-95df-450f-bef3-29516cfede54")]
    [ShortNameAttribute("RptSIFunctionPrototype")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.DEFINITION_REF)]
    public class RptSIFunctionPrototype : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IRptSIFunctionPrototype, IModuleContainer
    {
        
        /// <summary>
        /// Backing store for RptSiFunctionName, created in _init with the same name string as the
        /// property, so the getter and setter only forward to it.
        /// </summary>
        private Parameter<string> _RptSiFunctionName;
        
        /// <summary>
        /// Wraps the single result container. The field is assigned only in _init, and the public
        /// property exposes just its Item with no setter, so the container object is not replaced
        /// after construction.
        /// </summary>
        private Container<RptSiFunctionResult> _RptSiFunctionResult;
        
        /// <summary>
        /// Argument collection, typed both by the concrete argument class and by the interface that
        /// callers see through RptSiArgument.
        /// </summary>
        private Containers<RptSiArgument, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IRptSiArgument> _RptSiArgument;
        
        
        /// <summary>
        /// Like the parent/name constructor, this one must call _init. Every property getter
        /// dereferences a field that stays null until _init runs, so skipping it would make the
        /// first property access throw NullReferenceException.
        /// </summary>
        public RptSIFunctionPrototype() : 
                base()
        {
            this._init();
        }
        /// <summary>
        /// The base constructor attaches the container under the given parent with the given name,
        /// and only then are the child parameter and containers created with this as their owner.
        /// </summary>
        public RptSIFunctionPrototype(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        [System.ComponentModel.CategoryAttribute("RptSIFunctionPrototype")]
        [System.ComponentModel.DescriptionAttribute("Name of the function to call.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public string RptSiFunctionName
        {
            get
            {
                return this._RptSiFunctionName.GetValue();
            }
            set
            {
                this._RptSiFunctionName.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("RptSiFunctionResult")]
        [System.ComponentModel.DescriptionAttribute("Defines the result of the function.")]
        [UUIDAttribute("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
        [ShortNameAttribute("RptSiFunctionResult")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
        [PropertyTypeAttribute(EnumPropertyType.TAG)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IRptSiFunctionResult RptSiFunctionResult
        {
            // Returns the contained item typed as the interface, so callers edit the existing
            // result through it rather than assigning a new one.
            get
            {
                return this._RptSiFunctionResult.Item;
            }
        }
        [System.ComponentModel.CategoryAttribute("RptSiArgument")]
        [System.ComponentModel.DescriptionAttribute("Defines an argument of the function.")]
        [UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
        [ShortNameAttribute("RptSiArgument")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
        [PropertyTypeAttribute(EnumPropertyType.TAG)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IRptSiArgument> RptSiArgument
        {
            // Hands out the field itself, not a copy, so adding or removing arguments through the
            // returned collection changes this prototype directly.
            get
            {
                return this._RptSiArgument;
            }
        }
        private void _init()
        {
            this._RptSiFunctionName = new Parameter<string>(this, "RptSiFunctionName");
            this._RptSiFunctionResult = new Container<RptSiFunctionResult>(this);
            this._RptSiArgument = new Containers<RptSiArgument, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IRptSiArgument>(this, false);
        }
        
        /// <summary>
        /// Shared by all instances and built once when the type is first used. Each entry's path
        /// equals the DefinitionRef attribute of the property with the same name, and the entries
        /// follow the declaration order of the properties, so renaming or adding a property means
        /// editing both places to keep them equal.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiFunctionName", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiFunctionResult", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.TAG, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiArgument", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.TAG, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument"})};

        /// <summary>
        /// Returns the same static array on every call rather than building a new list per
        /// instance.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return RptSIFunctionPrototype.propertyInformation;
        }
        
        /// <summary>
        /// The explicit IModuleContainer members forward straight to the base class, so behaviour
        /// through the interface is the same as the base implementation.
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
