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
    /// Describes the contents of the container.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SabContainerContents")]
	[Description("Describes the contents of the container.")]
    [UUID("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
    [CmnEcuConfigBaseServices.ShortName("SabContainerContents")]
    [CmnEcuConfigBaseServices.LowerMultiplicity("0")]
	[CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Sab/SabContainerContents")]
    [Browsable(false)]
    [CmnEcuConfigBaseServices.ContainerType(CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class SabContainerContents : ContainerBase, ISabContainerContents, IModuleContainer
    {
        #region Private Fields

        private CmnEcuConfigBaseServices.Containers<SabDependencyOnModule, ISabDependencyOnModule> _SabDependencyOnModule;
        private CmnEcuConfigBaseServices.Containers<SabContainedModule, ISabContainedModule> _SabContainedModule;

        #endregion

#region Constructors

        public SabContainerContents() { _init(); }
		
		public SabContainerContents(CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) { _init(); }

#endregion

#region Child Instance Accessors

        /// <summary>
        /// Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API.
        /// </summary>
		/// <remarks>
		/// Multiplicity: 0..*
        /// </remarks>
        [Category("SabDependencyOnModule")]
        [Description("Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API.")]
        [UUID("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
        [CmnEcuConfigBaseServices.ShortName("SabDependencyOnModule")]
		[CmnEcuConfigBaseServices.LowerMultiplicity("0")]
		[CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
        [CmnEcuConfigBaseServices.PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.Multiple)]
        [Browsable(false)]
        public IContainers<ISabDependencyOnModule> SabDependencyOnModule => _SabDependencyOnModule;
        /// <summary>
        /// Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here.
        /// </summary>
		/// <remarks>
		/// Multiplicity: 0..*
        /// </remarks>
        [Category("SabContainedModule")]
        [Description("Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here.")]
        [UUID("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
        [CmnEcuConfigBaseServices.ShortName("SabContainedModule")]
		[CmnEcuConfigBaseServices.LowerMultiplicity("0")]
		[CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
        [CmnEcuConfigBaseServices.PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.Multiple)]
        [Browsable(false)]
        public IContainers<ISabContainedModule> SabContainedModule => _SabContainedModule;

#endregion

#region Helpers

		private void _init()
		{
            _SabDependencyOnModule = new CmnEcuConfigBaseServices.Containers<SabDependencyOnModule, ISabDependencyOnModule>(this, false);
            _SabContainedModule = new CmnEcuConfigBaseServices.Containers<SabContainedModule, ISabContainedModule>(this, false);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("SabDependencyOnModule", CmnEcuConfigBaseServices.EnumPropertyType.Multiple, new string[] {  "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule" }),
            new ContainerPropertyInformation("SabContainedModule", CmnEcuConfigBaseServices.EnumPropertyType.Multiple, new string[] {  "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule" }),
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
