/*
 * Holds the five general settings of an EEPROM driver configuration: four switches and one 64-bit
 * driver index, each kept in a typed Parameter object that belongs to this container. Both
 * constructors call _init, which creates every Parameter bound to this instance under its property
 * name and sets the four switches to false. The driver index gets no starting value there. Each
 * public property passes reads and writes straight to its Parameter's GetValue or SetValue, while
 * the attributes carry the definition paths, multiplicities, defaults and the index range.
 * GetPropertyInformation returns one static table, shared by every instance, that lists each
 * property's name, kind and definition path.
 */
#pragma warning disable CS1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	using System;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	
	/// <summary>
	/// The class attributes declare exactly one instance of this container (lower and upper
	/// multiplicity 1), mark it as a module-configuration container and hide it from property
	/// browsers through Browsable(false).
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.CategoryAttribute("EepGeneral")]
	[global::System.ComponentModel.DescriptionAttribute("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepGeneral")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.MODULE_CONFIGURATION)]
	public class EepGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IEepGeneral
	{
		/// <summary>
		/// Like the other four Parameter fields, this one is assigned only in _init, which both
		/// constructors call, so it is set once construction completes.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepDevErrorDetect;
		
		/// <summary>
		/// Backing store for the driver index, typed Int64 even though the attributes on the
		/// property limit it to 0 through 254.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _EepDriverIndex;
		
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepUseInterrupts;
		
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepVersionInfoApi;
		
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepWriteCycleReduction;
		
		/// <summary>
		/// The parameterless constructor leaves parent and name to the base class defaults, then
		/// builds the Parameter objects.
		/// </summary>
		public EepGeneral() : 
				base()
		{
			this._init();
		}
		
		/// <summary>
		/// The base constructor runs before the body, so parent and name are attached to the
		/// container before _init binds each Parameter to this.
		/// </summary>
		public EepGeneral(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			this._init();
		}
		
		[global::System.ComponentModel.CategoryAttribute("EepGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
		[global::System.ComponentModel.DefaultValueAttribute("false")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCPARAMETERDEF)]
		public bool EepDevErrorDetect
		{
			get
			{
				// The getter holds no cached copy, so every read goes to the Parameter and
				// reflects the latest SetValue from this property, from _init, or from any other
				// holder of the same Parameter.
				return this._EepDevErrorDetect.GetValue();
			}
			set
			{
				this._EepDevErrorDetect.SetValue(value);
			}
		}
		
		/// <summary>
		/// DefaultValue is an empty string here, unlike the "false" on the switches, and _init sets
		/// no starting value for this parameter. A read before any write therefore returns whatever
		/// Parameter&lt;Int64&gt; holds when nothing has been set.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("EepGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Index of the driver, used by EA.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDriverIndex")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("254")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCPARAMETERDEF)]
		public Int64 EepDriverIndex
		{
			get
			{
				return this._EepDriverIndex.GetValue();
			}
			set
			{
				// This class passes any Int64 to SetValue unchanged. The 0 to 254 range exists
				// only as Min/Max attributes, so a value such as 300 reaches the Parameter
				// unaltered by this code.
				this._EepDriverIndex.SetValue(value);
			}
		}
		
		[global::System.ComponentModel.CategoryAttribute("EepGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Switches to activate or deactivate interrupt controlled job processing.")]
		[global::System.ComponentModel.DefaultValueAttribute("false")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCPARAMETERDEF)]
		public bool EepUseInterrupts
		{
			get
			{
				return this._EepUseInterrupts.GetValue();
			}
			set
			{
				this._EepUseInterrupts.SetValue(value);
			}
		}
		
		[global::System.ComponentModel.CategoryAttribute("EepGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Pre-processor switch to enable / disable the API to read out the modules version information.")]
		[global::System.ComponentModel.DefaultValueAttribute("false")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCPARAMETERDEF)]
		public bool EepVersionInfoApi
		{
			get
			{
				return this._EepVersionInfoApi.GetValue();
			}
			set
			{
				this._EepVersionInfoApi.SetValue(value);
			}
		}
		
		/// <summary>
		/// When this switch is on, per its description, the driver reads the stored EEPROM value
		/// and compares it before writing, so equal data is not rewritten.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("EepGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).")]
		[global::System.ComponentModel.DefaultValueAttribute("false")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCPARAMETERDEF)]
		public bool EepWriteCycleReduction
		{
			get
			{
				return this._EepWriteCycleReduction.GetValue();
			}
			set
			{
				this._EepWriteCycleReduction.SetValue(value);
			}
		}
		
		/// <summary>
		/// Creates the Parameter objects in declaration order. Each one receives this as its owner
		/// and a name string that matches both the public property name and the entry in
		/// propertyInformation, so these three spellings must change together.
		/// </summary>
		private void _init()
		{
			this._EepDevErrorDetect = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepDevErrorDetect");
			// The explicit false matches the DefaultValue("false") attribute, so a freshly built
			// container already reports the declared default for this switch.
			this._EepDevErrorDetect.SetValue(false);
			// The driver index is created without a SetValue call, unlike the four switches around
			// it.
			this._EepDriverIndex = new global::torneTec.CmnEcuConfigBaseServices.Parameter<Int64>(this, "EepDriverIndex");
			this._EepUseInterrupts = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepUseInterrupts");
			// The interrupt switch starts at false, in line with its DefaultValue attribute.
			this._EepUseInterrupts.SetValue(false);
			this._EepVersionInfoApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepVersionInfoApi");
			this._EepVersionInfoApi.SetValue(false);
			this._EepWriteCycleReduction = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepWriteCycleReduction");
			// The write-cycle-reduction switch is the last Parameter built, and it also starts at
			// false.
			this._EepWriteCycleReduction.SetValue(false);
		}
		
		/// <summary>
		/// Returns the static array itself rather than a copy, so every instance and every caller
		/// sees the same five entries in the same order.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		/// <summary>
		/// Lists one entry per public property: the name, the ECUCPARAMETERDEF kind and a
		/// one-element array holding the same definition path as that property's DefinitionRef
		/// attribute. Because the array is static, it is built once for the type and not per
		/// container. Adding a parameter means extending this table, the matching field, the
		/// property and _init together.
		/// </summary>
		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepDevErrorDetect", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCPARAMETERDEF, new string[] {
							"/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect"}),
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepDriverIndex", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCPARAMETERDEF, new string[] {
							"/torneTec_Sim/Eep/EepGeneral/EepDriverIndex"}),
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepUseInterrupts", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCPARAMETERDEF, new string[] {
							"/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts"}),
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepVersionInfoApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCPARAMETERDEF, new string[] {
							"/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi"}),
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepWriteCycleReduction", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCPARAMETERDEF, new string[] {
							"/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction"})};
	}
}
#pragma warning restore CS1591
