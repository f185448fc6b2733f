using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>
	/// Container holding all MCU specific published information parameters
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("McuPublishedInformation")]
	[Description("Container holding all MCU specific published information parameters")]
	[UUID("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
	[ShortName("McuPublishedInformation")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ModuleDefContainer)]
	public class McuPublishedInformation : ContainerBase, IMcuPublishedInformation
	{
		#region Instance variables

		#endregion

		#region Parameters

		#endregion

		#region Containers

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public McuPublishedInformation() : base()
		{
			_init();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public McuPublishedInformation(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		/// <summary>
		/// This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.
		/// </summary>
		[Category("McuResetReasonConf")]
		[Description("This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
		[UUID("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
		[ShortName("McuResetReasonConf")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("*")]
		[DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
		[PropertyType(EnumPropertyType.ContainerProperty)]
		[Browsable(false)]
		public IContainers<IMcuResetReasonConf>  McuResetReasonConf
		{
			get {return _McuResetReasonConf;}
		}

		#region Protected methods

		private void _init()
		{
		   this._McuResetReasonConf = new Containers<McuResetReasonConf,IMcuResetReasonConf>(this,false);
		}
		#endregion

		#region Member variables
		private Containers<McuResetReasonConf,IMcuResetReasonConf> _McuResetReasonConf;
		#endregion Member Variables
		#region Information functions

		/// <summary>
		/// Returns information about the properties of this container.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		/// <summary>
		/// Returns information about the container properties (parameter, containers, references).
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("McuResetReasonConf", EnumPropertyType.ContainerProperty, new []{"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf"})
		};

		#endregion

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
