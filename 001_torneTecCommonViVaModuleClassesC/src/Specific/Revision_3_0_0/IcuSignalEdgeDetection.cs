using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	/// <summary>
	/// This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection
	/// </summary>
	[UUID("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
	[ShortName("IcuSignalEdgeDetection")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ModuleContainer)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	[Category("IcuSignalEdgeDetection")]
	[Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
	public class IcuSignalEdgeDetection : ContainerBase, IIcuSignalEdgeDetection
	{
		public IcuSignalEdgeDetection()
		{
			_init();
		}

		public IcuSignalEdgeDetection(IContainerHome parent, string name)
			:base(parent, name)
		{
			_init();
		}

		#region Parameters

		[Category("IcuSignalEdgeDetection")]
		[Description("Notification function for signal notification.")]
		[DefaultValue("")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[Origin("AUTOSAR_ECUC")]
		[ParameterType(EnumParameterType.ECUC_FUNCTION_NAME_DEF)]
		[PropertyType(EnumPropertyType.Optional)]
		[SymbolicNameValue(false)]
		public string IcuSignalNotification
		{
			get
			{
				return _IcuSignalNotification.GetValue();
			}
			set
			{
				_IcuSignalNotification.SetValue(value);
			}
		}

		#endregion

		#region Container

		#endregion

		#region Public Methods

		private void _init()
		{
			_IcuSignalNotification = new Parameter<string>(this, "IcuSignalNotification");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("IcuSignalNotification", EnumPropertyType.Optional, new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification" }),
		};

		#endregion

		#region Private Fields

		private Parameter<string> _IcuSignalNotification;

		#endregion

		#region Interface Implementations

		// IIcuSignalEdgeDetection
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
			get { return base.Description; }
			set { base.Description = value; }
		}

		#endregion
	}
}
