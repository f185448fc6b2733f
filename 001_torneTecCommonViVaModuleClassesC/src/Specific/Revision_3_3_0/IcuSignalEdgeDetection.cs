using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	/// <summary>
	/// This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("IcuSignalEdgeDetection"), DescriptionAttribute("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection"), UUIDAttribute("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789"), ShortNameAttribute("IcuSignalEdgeDetection"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection"), BrowsableAttribute(false), ContainerTypeAttribute(EnumContainerType.Undefined)] public class IcuSignalEdgeDetection : ContainerBase, IIcuSignalEdgeDetection
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public IcuSignalEdgeDetection()
		{
			this._init();
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
		public IcuSignalEdgeDetection(IContainerHome/*!*/ parent, string/*!*/ name) : base(parent, name)
		{
			this._init();
		}

		private Parameter<string> _IcuSignalNotification;
		/// <summary>
		/// Notification function for signal notification.
		/// </summary>
		[CategoryAttribute("IcuSignalEdgeDetection"), DescriptionAttribute("Notification function for signal notification."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.FunctionName), PropertyTypeAttribute(EnumPropertyType.Attribute)] public string IcuSignalNotification
		{
			get { return this._IcuSignalNotification.GetValue();  }
			set { this._IcuSignalNotification.SetValue(value); }
		}

		private void _init()
		{
			this._IcuSignalNotification = new Parameter<string>(this, "IcuSignalNotification");
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
			{
				new ContainerPropertyInformation("IcuSignalNotification", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification"})
			};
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
	}
}
