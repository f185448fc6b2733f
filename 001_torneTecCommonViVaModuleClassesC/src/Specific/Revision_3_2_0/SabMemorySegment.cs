using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// The configuration of a memory segment. Some services might restrict the number of memory segments.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.Default)]
    [UUID("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
    [Category(@"SabMemorySegment")]
    [Description(@"The configuration of a memory segment. Some services might restrict the number of memory segments.")]
    [ShortName(@"SabMemorySegment")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
    [Browsable(false)]
    public class SabMemorySegment : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabMemorySegment
    {
        private Parameter<string> _SabMemorySectionName;
        
        /// <summary>
        /// Constructor for SabMemorySegment.
        /// </summary>
        public SabMemorySegment() :
            base()
        {
            this._init();
        }
        /// <summary>
        /// Constructor for SabMemorySegment.
        /// </summary>
        /// <param name="parent">Name of the parent container</param>
        /// <param name="name">Name of this container</param>
        public SabMemorySegment(IContainerHome parent, string name) :
            base(parent, name)
        {
            this._init();
        }
        /// <summary>
        /// The name of the corresponding memory section within the linker map file which shall be assigned to this memory segment.
        /// </summary>
        [Category(@"SabMemorySegment")]
        [Description(@"The name of the corresponding memory section within the linker map file which shall be assigned to this memory segment.")]
        [DefaultValue("")]
        [Origin("")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.Default)]
        public string SabMemorySectionName
        {
            get { return this._SabMemorySectionName.GetValue(); }
            set { this._SabMemorySectionName.SetValue(value); }
        }
        /// <summary>
        /// Initialization of the SabMemorySegment properties.
        /// </summary>
        private void _init()
        {
            this._SabMemorySectionName = new Parameter<string>(this, "SabMemorySectionName");
        }
        /// <summary>
        /// Get the property information for the contained properties.
        /// </summary>
        /// <returns>
        /// List of property information.
        /// </returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("SabMemorySectionName", EnumPropertyType.Default, new[] { "/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName" })};
        #region Implementation of IModuleContainer, because the CmnEcuConfigBaseServices-based classes are not allowed to publicly implement it
        /// <summary>
        /// This method is identical to SetName. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the SetName-method from the iterface.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// This method is identical to CheckSetName. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the CheckSetName-method from the iterface.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// This property is identical to DefinitionReference. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the DefinitionReference-property from the iterface.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }
        /// <summary>
        /// This property is identical to Description. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the Description-property from the iterface.
        /// </summary>
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
