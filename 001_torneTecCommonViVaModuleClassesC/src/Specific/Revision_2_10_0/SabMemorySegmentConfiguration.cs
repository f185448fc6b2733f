using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0  
{
	/// <summary>
    /// This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SabMemorySegmentConfiguration")]
	[Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
    [UUID("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
    [CmnEcuConfigBaseServices.ShortName("SabMemorySegmentConfiguration")]
    [CmnEcuConfigBaseServices.LowerMultiplicity("0")]
	[CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
    [Browsable(false)]
    [CmnEcuConfigBaseServices.ContainerType(CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class SabMemorySegmentConfiguration : ContainerBase, ISabMemorySegmentConfiguration, IModuleContainer
    {
        #region Private Fields

        private CmnEcuConfigBaseServices.Containers<SabMemorySegment, ISabMemorySegment> _SabMemorySegment;

        #endregion

#region Constructors

        public SabMemorySegmentConfiguration() { _init(); }
		
		public SabMemorySegmentConfiguration(CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) { _init(); }

#endregion

#region Child Instance Accessors

        /// <summary>
        /// The configuration of a memory segment. Some services might restrict the number of memory segments.
        /// </summary>
		/// <remarks>
		/// Multiplicity: 1..*
        /// </remarks>
        [Category("SabMemorySegment")]
        [Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
        [CmnEcuConfigBaseServices.UUID("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
        [CmnEcuConfigBaseServices.ShortName("SabMemorySegment")]
		[CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
        [CmnEcuConfigBaseServices.PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.Multiple)]
        [Browsable(false)]
        public IContainers<ISabMemorySegment> SabMemorySegment => _SabMemorySegment;

#endregion

#region Helpers

		private void _init()
		{
            _SabMemorySegment = new CmnEcuConfigBaseServices.Containers<SabMemorySegment, ISabMemorySegment>(this, false);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("SabMemorySegment", CmnEcuConfigBaseServices.EnumPropertyType.Multiple, new string[] {  "/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment" }),
		};
    #endregion
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => this.DefinitionReference;

        string IModuleContainer.Description { get => this.Description; set => this.Description = value; }
    }
}
