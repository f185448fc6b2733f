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
	/// This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("McuResetReasonConf")]
	[Description("This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
	[UUID("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
	[ShortName("McuResetReasonConf")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("*")]
	[DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ModuleDefContainer)]
	public class McuResetReasonConf : ContainerBase, IMcuResetReasonConf
	{
		#region Instance variables

		#endregion

		#region Parameters

		/// <summary>
		/// The parameter represents the different type of reset that a Micro supports. This parameter is referenced by the parameter EcuMResetReason in the ECU State manager module.
		/// </summary>
		[Category("McuResetReasonConf")]
		[Description("The parameter represents the different type of reset that a Micro supports. This parameter is referenced by the parameter EcuMResetReason in the ECU State manager module.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.IntegerParamDef)]
		[PropertyType(EnumPropertyType.ValueProperty)]
		public long McuResetReason
		{
			get { return _McuResetReason.GetValue(); }
			set { _McuResetReason.SetValue(value); }
		}

		#endregion

		#region Containers

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public McuResetReasonConf() : base()
		{
			_init();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public McuResetReasonConf(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region Protected methods

		private void _init()
		{
		   this._McuResetReason = new Parameter<long>(this, "McuResetReason");
		}
		#endregion

		#region Member variables
		private Parameter<long> _McuResetReason;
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
			new ContainerPropertyInformation("McuResetReason", EnumPropertyType.ValueProperty, new []{"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason"})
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
