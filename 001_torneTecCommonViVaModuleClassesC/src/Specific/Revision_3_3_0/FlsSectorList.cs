using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// List of flashable sectors and pages.
    /// </summary>
    [UUID("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
	[ShortName("FlsSectorList")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [System.ComponentModel.Category("FlsSectorList"), System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Description("List of flashable sectors and pages.")]
	[ContainerType(EnumContainerType.MULTIPLE)]
	public class FlsSectorList : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsSectorList
	{
		private Containers<FlsSector, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsSector> _FlsSector;

		/// <summary>
		/// Configuration description of a flashable sector
		/// </summary>
		[System.ComponentModel.Category("FlsSector")]
        [System.ComponentModel.Description("Configuration description of a flashable sector")]
		[UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
		[ShortName("FlsSector")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsSector> FlsSector { get { return _FlsSector; } }

 
		public FlsSectorList()
		{
			_init();
		}

		public FlsSectorList(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("FlsSector", CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector" }), 
		};

	 
		private void _init()
		{
				_FlsSector = new Containers<FlsSector, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsSector>(this, false);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

        #region IModuleContainer Member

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
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
