/*
 * Defines one configuration container that describes an array return type and holds the array size
 * as a collection of long values. Both constructors call _init, which builds that collection with
 * the container as its owner, and the read-only RptSiArraySize property then hands it out. The
 * static propertyInformation array is what GetPropertyInformation reports, one entry for the size.
 * The explicit IModuleContainer members forward to the inherited members of the same name.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// Set this container to mark the return type as an array.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiArrayDataType")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
    [Category("RptSiArrayDataType")]
    [Description("Set this container to mark the return type as an array.")]
    [Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Virtual)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class RptSiArrayDataType : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiArrayDataType
    {
        /// <summary>
        /// Stays null until _init runs. Both constructors call _init, so a constructed instance
        /// never returns null from RptSiArraySize.
        /// </summary>
        private Parameters<long> _RptSiArraySize = null;
        
        /// <summary>
        /// Initializes a new instance of the RptSiArrayDataType class.
        /// </summary>
        public RptSiArrayDataType() : 
            base()
        {
            // Runs after base() completes, so the base container state exists before the parameter
            // collection is bound to this owner.
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the RptSiArrayDataType class.
        /// </summary>
        public RptSiArrayDataType(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
            base(parent, name)
        {
            // The same setup as the parameterless constructor. The parent and name go to the base
            // class first, and then the size collection is created.
            this._init();
        }
        
        /// <summary>
        /// Sets the size of the arrays.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Value)]
        [Category("RptSiArrayDataType")]
        [Description("Sets the size of the arrays.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("RptSiArraySize [1...inf]")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public IParameters<long> RptSiArraySize
        {
            // There is no setter, so callers cannot replace the collection object itself. They can
            // only work with the instance that _init created.
            get
            {
                return this._RptSiArraySize;
            }
        }
        
        private void _init()
        {
            // The name string matches the property name and the propertyInformation entry. A
            // rename should change all three together.
            this._RptSiArraySize = new Parameters<long>(this, "RptSiArraySize", false);
        }
        
        /// <summary>
        /// Static, so every instance shares it. Its single entry uses the same definition path as
        /// the DefinitionRef attribute on RptSiArraySize, and it marks the property as an Attribute
        /// kind.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation("RptSiArraySize", EnumPropertyType.Attribute, new string[] {@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize"})
        };
        
        /// <summary>
        /// Allows to enumerate all properties of the current implementation of the torneTec.CmnEcuConfigBaseServices.IContainerSource.
        /// </summary>
        /// <returns>An IEnumerable over ContainerPropertyInformation values, each ContainerPropertyInformation representing a property of the torneTec.CmnEcuConfigBaseServices.IContainerSource.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Each call returns the same shared array, not a new one per instance.
            return propertyInformation;
        }
        
        /// <summary>
        /// autogenerated. 
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            // These explicit interface members can only be reached through an IModuleContainer
            // reference. Each one forwards to the inherited member with the same name.
            this.SetName(name);
        }
        
        /// <summary>
        /// autogenerated. 
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            // The result comes straight from the inherited CheckSetName. No extra checks are added
            // here.
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// autogenerated. 
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                // Reads the inherited DefinitionReference. No value is stored in this class.
                return this.DefinitionReference;
            }
        }
        
        /// <summary>
        /// autogenerated. 
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            
            set
            {
                // Writes go to the inherited Description, so the interface and the base class
                // always see the same text.
                this.Description = value;
            }
        }
    }
}
