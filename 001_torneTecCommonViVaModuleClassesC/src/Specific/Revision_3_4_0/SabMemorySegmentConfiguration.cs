namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabMemorySegmentConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
    [Category("SabMemorySegmentConfiguration")]
    [Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
    [Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Virtual)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class SabMemorySegmentConfiguration : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabMemorySegmentConfiguration
    {
        /// <summary>
        /// Holds the segment list; _init creates it in both constructors.
        /// </summary>
        private Containers<SabMemorySegment, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabMemorySegment> _SabMemorySegment = null;
        
        /// <summary>
        /// Initializes a new instance of the SabMemorySegmentConfiguration class.
        /// </summary>
        public SabMemorySegmentConfiguration() : 
            base()
        {
            // Runs _init so the segment list exists even without a parent.
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the SabMemorySegmentConfiguration class.
        /// </summary>
        public SabMemorySegmentConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
            base(parent, name)
        {
            // Runs _init after the base constructor has taken the parent and name.
            this._init();
        }
        
        /// <summary>
        /// The configuration of a memory segment. Some services might restrict the number of memory segments.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabMemorySegment")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
        [Category("SabMemorySegment")]
        [Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Array)]
        [Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabMemorySegment> SabMemorySegment
        {
            // Getter only: segments are added or removed through the returned list, and the list
            // itself cannot be replaced.
            get
            {
                return this._SabMemorySegment;
            }
        }
        
        /// <summary>
        /// Any new child list must be created here and listed in propertyInformation.
        /// </summary>
        private void _init()
        {
            // The child list's owner is this container; the false argument matches the other lists
            // in the module.
            this._SabMemorySegment = new Containers<SabMemorySegment, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabMemorySegment>(this, false);
        }
        
        /// <summary>
        /// Name and definition path must match the SabMemorySegment property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation("SabMemorySegment", EnumPropertyType.Array, new string[] {@"/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment"})
        };
        
        /// <summary>
        /// Allows to enumerate all properties of the current implementation of the torneTec.CmnEcuConfigBaseServices.IContainerSource.
        /// </summary>
        /// <returns>An IEnumerable over ContainerPropertyInformation values, each ContainerPropertyInformation representing a property of the torneTec.CmnEcuConfigBaseServices.IContainerSource.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array, so its entries are the same for every instance.
            return propertyInformation;
        }
        
        /// <summary>
        /// autogenerated. 
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            // Forwards to the base SetName.
            this.SetName(name);
        }
        
        /// <summary>
        /// autogenerated. 
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// autogenerated. 
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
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
                this.Description = value;
            }
        }
    }
}
