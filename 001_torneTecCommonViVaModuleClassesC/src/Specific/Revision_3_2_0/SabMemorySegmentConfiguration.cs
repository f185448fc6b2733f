namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <summary>
    /// <para>This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("SabMemorySegmentConfiguration")]
    [System.ComponentModel.DescriptionAttribute("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
    [UUIDAttribute("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
    [ShortNameAttribute("SabMemorySegmentConfiguration")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(CmnEcuConfigBaseServices.EnumContainerType.Module)]
    public class SabMemorySegmentConfiguration : ContainerBase, ISabMemorySegmentConfiguration
    {
        /// <summary>
        /// Initializes an instance of the <see cref="SabMemorySegmentConfiguration"/> class. See the other constructor that accepts more arguments.
        /// </summary>
        public SabMemorySegmentConfiguration()
        {
            this._init();
        }

        /// <summary>
        /// Initializes an instance of the <see cref="SabMemorySegmentConfiguration"/> class. This method is used to parse the XML files.
        /// </summary>
        /// <param name="parent">The parent of this container.</param>
        /// <param name="name">The short name of this container.</param>
        public SabMemorySegmentConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            this._init();
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<SabMemorySegment, ISabMemorySegment> _SabMemorySegment;

        /// <summary>
        /// <para>The configuration of a memory segment. Some services might restrict the number of memory segments.</para>
        /// </summary>
        [System.ComponentModel.CategoryAttribute("SabMemorySegment")]
        [System.ComponentModel.DescriptionAttribute("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
        [UUIDAttribute("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
        [ShortNameAttribute("SabMemorySegment")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ModuleConfigurationContainerProperty)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabMemorySegment> SabMemorySegment
        {
            get { return this._SabMemorySegment; }
        }
        private void _init()
        {
            this._SabMemorySegment = new torneTec.CmnEcuConfigBaseServices.Containers<SabMemorySegment, ISabMemorySegment>(this, false);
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
            new ContainerPropertyInformation("SabMemorySegment", EnumPropertyType.ModuleConfigurationContainerProperty, new string[]{"/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment"})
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
