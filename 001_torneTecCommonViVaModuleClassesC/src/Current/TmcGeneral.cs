namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using DSCore = torneTec.CmnEcuConfigBaseServices;
	using IBase = torneTec.CmnEcuConfigBaseServices.IApplyCancel;

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("TmcGeneral")]
	[Description("Specifies the general hardware settings.")]
	[DSCore.UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
	[DSCore.ShortNameAttribute("TmcGeneral")]
	[DSCore.LowerMultiplicityAttribute("1")]
	[DSCore.UpperMultiplicityAttribute("1")]
	[DSCore.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")]
	[Browsable(false)]
	[DSCore.ContainerTypeAttribute(DSCore.EnumContainerType.Normal)]
	public class TmcGeneral : DSCore.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmcGeneral, DSCore.IModuleContainer, DSCore.IContainerHome, DSCore.IContainerSource, DSCore.IModulePart, IBase, DSCore.IUserAttributeProvider
	{
		#pragma warning disable 649

		#region Constructors
		public TmcGeneral()
		{
			_init();
		}

		public TmcGeneral(DSCore.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region Own Classes



		#endregion

		#region Simple Properties

		[Category("TmcGeneral")]
		[Description("Specifies the number of CPU cores available.")]
		[DefaultValue("1")]
		[DSCore.OriginAttribute("DSPACESIM_ECUC")]
		[DSCore.LowerMultiplicityAttribute("1")]
		[DSCore.UpperMultiplicityAttribute("1")]
		[DSCore.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount")]
		[DSCore.MinValueAttribute("1")]
		[DSCore.SymbolicNameValueAttribute(false)]
		[DSCore.ParameterTypeAttribute(DSCore.EnumParameterType.Integer)]
		[DSCore.PropertyTypeAttribute(DSCore.EnumPropertyType.Physical)]
		public long TmcCoreCount
		{
			get
			{
				return _TmcCoreCount.GetValue();
			}
			set
			{
				_TmcCoreCount.SetValue(value);
			}
		}

		[Category("TmcGeneral")]
		[Description("Specifies the size of the memory available. Unit: MB")]
		[DefaultValue("1024")]
		[DSCore.OriginAttribute("DSPACESIM_ECUC")]
		[DSCore.LowerMultiplicityAttribute("1")]
		[DSCore.UpperMultiplicityAttribute("1")]
		[DSCore.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize")]
		[DSCore.MinValueAttribute("64")]
		[DSCore.SymbolicNameValueAttribute(false)]
		[DSCore.ParameterTypeAttribute(DSCore.EnumParameterType.Integer)]
		[DSCore.PropertyTypeAttribute(DSCore.EnumPropertyType.Physical)]
		public long TmcMemorySize
		{
			get
			{
				return _TmcMemorySize.GetValue();
			}
			set
			{
				_TmcMemorySize.SetValue(value);
			}
		}

		[Category("TmcGeneral")]
		[Description("Specifies the tick duration for the target machine, i.e. a periodic step size for the model.")]
		[DefaultValue("0.01")]
		[DSCore.OriginAttribute("DSPACESIM_ECUC")]
		[DSCore.LowerMultiplicityAttribute("1")]
		[DSCore.UpperMultiplicityAttribute("1")]
		[DSCore.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration")]
		[DSCore.MinValueAttribute("0.000001")]
		[DSCore.SymbolicNameValueAttribute(false)]
		[DSCore.ParameterTypeAttribute(DSCore.EnumParameterType.Float)]
		[DSCore.PropertyTypeAttribute(DSCore.EnumPropertyType.Physical)]
		public double TmcTickDuration
		{
			get
			{
				return _TmcTickDuration.GetValue();
			}
			set
			{
				_TmcTickDuration.SetValue(value);
			}
		}

		#endregion

		#region Initialization

		private void _init()
		{
			_TmcCoreCount = new DSCore.Parameter<long>(this, "TmcCoreCount");
			_TmcCoreCount.SetValue(1L);
			_TmcMemorySize = new DSCore.Parameter<long>(this, "TmcMemorySize");
			_TmcMemorySize.SetValue(1024L);
			_TmcTickDuration = new DSCore.Parameter<double>(this, "TmcTickDuration");
			_TmcTickDuration.SetValue(0.01D);
		}

		#endregion

		#region PropertyInformation
		private static DSCore.ContainerPropertyInformation[] propertyInformation =
			new DSCore.ContainerPropertyInformation[] {
			new DSCore.ContainerPropertyInformation("TmcCoreCount"
																, DSCore.EnumPropertyType.Physical
																, new string[] {"/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount"}
																),
			new DSCore.ContainerPropertyInformation("TmcMemorySize"
																, DSCore.EnumPropertyType.Physical
																, new string[] {"/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize"}
																),
			new DSCore.ContainerPropertyInformation("TmcTickDuration"
																, DSCore.EnumPropertyType.Physical
																, new string[] {"/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration"}
																)
			};

		public override IEnumerable<DSCore.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion

		#region Private Fields

		private DSCore.Parameter<long> _TmcCoreCount;
		private DSCore.Parameter<long> _TmcMemorySize;
		private DSCore.Parameter<double> _TmcTickDuration;
		#endregion

		#region IModuleContainer implementation
		/// <summary>
		///  Changes the name of the container.
		/// </summary>
		/// <param name="name">The new container name.</param>
		void DSCore.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Checks whether the given name can be set for the container.
		/// </summary>
		/// <param name="name">The name to be checked.</param>
		/// <returns>
		/// True if the name is accepted; otherwise false.
		/// </returns>
		bool DSCore.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Gets the reference to the container definition.
		/// </summary>
		string DSCore.IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		/// <summary>
		/// Gets or sets the description of the container.
		/// </summary>
		string DSCore.IModuleContainer.Description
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
		#endregion
	}
}
