namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;
	using System.CodeDom;
	using System.CodeDom.Compiler;

    using torneTec.CmnEcuConfigBaseServices;

	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;


	/// <summary>
	/// Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.
	/// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [Category("EepGeneral")]
    [ShortNameAttribute("EepGeneral")]
    [ContainerTypeAttribute(EnumContainerType.ConfigurationClass)]
    [DescriptionAttribute("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
    [UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
    public class EepGeneral : ContainerBase, IEepGeneral {
		#region Constructors and Destructor
		public EepGeneral() {
			this._init();
		}

		public EepGeneral(IContainerHome parent, string name)
			: base(parent, name) {
			this._init();
		}
		#endregion


		#region Parameters
		/// <summary>
		/// Switches to activate or deactivate interrupt controlled job processing.
		/// </summary>
        [Category("EepGeneral")]
        [DescriptionAttribute("Switches to activate or deactivate interrupt controlled job processing.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts")]
        [ParameterTypeAttribute(EnumParameterType.ECBool)]
		public bool EepUseInterrupts {
			get { return this._EepUseInterrupts.GetValue(); }
			set { this._EepUseInterrupts.SetValue(value); }
		}


		/// <summary>
		/// Index of the driver, used by EA.
		/// </summary>
        [Category("EepGeneral")]
        [DescriptionAttribute("Index of the driver, used by EA.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("254")]
        [SymbolicNameValueAttribute(true)]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDriverIndex")]
        [ParameterTypeAttribute(EnumParameterType.ECInteger)]
		public long EepDriverIndex {
			get { return this._EepDriverIndex.GetValue(); }
			set { this._EepDriverIndex.SetValue(value); }
		}


		/// <summary>
		/// Pre-processor switch to enable / disable the API to read out the modules version information.
		/// </summary>
        [Category("EepGeneral")]
        [DescriptionAttribute("Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi")]
        [ParameterTypeAttribute(EnumParameterType.ECBool)]
		public bool EepVersionInfoApi {
			get { return this._EepVersionInfoApi.GetValue(); }
			set { this._EepVersionInfoApi.SetValue(value); }
		}


		/// <summary>
		/// Switches the development error detection and notification on or off.
		/// </summary>
        [Category("EepGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect")]
        [ParameterTypeAttribute(EnumParameterType.ECBool)]
		public bool EepDevErrorDetect {
			get { return this._EepDevErrorDetect.GetValue(); }
			set { this._EepDevErrorDetect.SetValue(value); }
		}


		/// <summary>
		/// Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).
		/// </summary>
        [Category("EepGeneral")]
        [DescriptionAttribute("Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction")]
        [ParameterTypeAttribute(EnumParameterType.ECBool)]
		public bool EepWriteCycleReduction {
			get { return this._EepWriteCycleReduction.GetValue(); }
			set { this._EepWriteCycleReduction.SetValue(value); }
		}
		#endregion


		Parameter<bool> _EepUseInterrupts;
		Parameter<long> _EepDriverIndex;
		Parameter<bool> _EepVersionInfoApi;
		Parameter<bool> _EepDevErrorDetect;
		Parameter<bool> _EepWriteCycleReduction;

		private void _init () {
            this._EepDevErrorDetect = new Parameter<bool>(this, "EepDevErrorDetect");
            this._EepDevErrorDetect.SetValue(false);
            this._EepDriverIndex = new Parameter<long>(this, "EepDriverIndex");
            this._EepUseInterrupts = new Parameter<bool>(this, "EepUseInterrupts");
            this._EepUseInterrupts.SetValue(false);
            this._EepVersionInfoApi = new Parameter<bool>(this, "EepVersionInfoApi");
            this._EepVersionInfoApi.SetValue(false);
            this._EepWriteCycleReduction = new Parameter<bool>(this, "EepWriteCycleReduction");
            this._EepWriteCycleReduction.SetValue(false);
        }

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation () {
			return propertyInformation;
		}

		static ContainerPropertyInformation[] propertyInformation =
		{
						new ContainerPropertyInformation("EepDevErrorDetect", EnumPropertyType.Variable, new string[] {
					"/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect"
				}),
									new ContainerPropertyInformation("EepDriverIndex", EnumPropertyType.Variable, new string[] {
					"/torneTec_Sim/Eep/EepGeneral/EepDriverIndex"
				}),
									new ContainerPropertyInformation("EepUseInterrupts", EnumPropertyType.Variable, new string[] {
					"/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts"
				}),
									new ContainerPropertyInformation("EepVersionInfoApi", EnumPropertyType.Variable, new string[] {
					"/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi"
				}),
									new ContainerPropertyInformation("EepWriteCycleReduction", EnumPropertyType.Variable, new string[] {
					"/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction"
				}),
							};


		#region IModuleContainer

		void IModuleContainer.SetName(string name) {
			base.SetName(name);
		}


		bool IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
		}


		string IModuleContainer.DefinitionReference {
			get { return base.DefinitionReference; }
		}


		string IModuleContainer.Description {
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion
	}
}
