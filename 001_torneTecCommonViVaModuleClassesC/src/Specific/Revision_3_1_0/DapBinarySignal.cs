using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	/// <summary>
	/// Model container 'DapBinarySignal'.;Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data 
/// from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point 
/// arrays etc. rather than serialized buffers of complex data, e.g. sensor data.
	/// </summary>
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapBinarySignal")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
	[System.ComponentModel.Category("DapBinarySignal")]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Description("Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data " +
		" from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point" +
		" arrays etc. rather than serialized buffers of complex data, e.g. sensor data.")]
	[System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.ModuleDescribing)]
	public class DapBinarySignal : ContainerBase, IDapBinarySignal
	{
		#region public constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DapBinarySignal"/> class.
		/// </summary>
		public DapBinarySignal()
		{
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DapBinarySignal"/> class using their default parent and name.
		/// </summary>
		/// <param name="parent">The parent of this container.</param>
		/// <param name="name">The name of this container.</param>
		public DapBinarySignal(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		#endregion

		#region public properties
		/// <summary>
		/// Gets/sets value of the parameter 'DapReferenceAccessFunctionName'.;Name of the C-function or macro to access the data by reference. It depends on the context
	/// if this data access represents a read or write access. In any case, the internal buffer can be
	/// accessed using a pointer.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunctionName")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.STRING)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.PRIMITIVE)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Name of the C-function or macro to access the data by reference. It depends on the context" +
			" if this data access represents a read or write access. In any case, the internal buffer can be" +
			" accessed using a pointer.")]
		[System.ComponentModel.Category("DapBinarySignal")]
		public string DapReferenceAccessFunctionName
		{
			get {
				return _DapReferenceAccessFunctionName.GetValue();
			}
			set {
				_DapReferenceAccessFunctionName.SetValue(value);
			}
		}
		/// <summary>
		/// Gets/sets value of the parameter 'DapGetLengthFunctionName'.;Name of the C-function or macro to access the current length of the date provided.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionName")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.STRING)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.PRIMITIVE)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Name of the C-function or macro to access the current length of the date provided.")]
		[System.ComponentModel.Category("DapBinarySignal")]
		public string DapGetLengthFunctionName
		{
			get {
				return _DapGetLengthFunctionName.GetValue();
			}
			set {
				_DapGetLengthFunctionName.SetValue(value);
			}
		}
		/// <summary>
		/// Gets/sets value of the parameter 'DapSetLengthFunctionName'.;Name of the C-function or macro to modify the current length of the date provided.
	/// The maximum value depends on the DapMaxLength value.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.STRING)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.PRIMITIVE)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Name of the C-function or macro to modify the current length of the date provided." +
			" The maximum value depends on the DapMaxLength value.")]
		[System.ComponentModel.Category("DapBinarySignal")]
		public string DapSetLengthFunctionName
		{
			get {
				return _DapSetLengthFunctionName.GetValue();
			}
			set {
				_DapSetLengthFunctionName.SetValue(value);
			}
		}
		/// <summary>
		/// Gets/sets value of the parameter 'DapDataFlowDirection'.;Describes the data flow direction, e.g. 'Read' or 'Write'.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.ENUM)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.PRIMITIVE)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Describes the data flow direction, e.g. 'Read' or 'Write'.")]
		[System.ComponentModel.Category("DapBinarySignal")]
		public EnumDapDataFlowDirection DapDataFlowDirection
		{
			get {
				return _DapDataFlowDirection.GetValue();
			}
			set {
				_DapDataFlowDirection.SetValue(value);
			}
		}
		/// <summary>
		/// Gets/sets value of the parameter 'DapMaxLength'.;Describes the maximum length of data (in bytes) that will be accessed.
	/// The simulator will provide a buffer with exactly this size in bytes.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.PRIMITIVE)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Describes the maximum length of data (in bytes) that will be accessed." +
			" The simulator will provide a buffer with exactly this size in bytes.")]
		[System.ComponentModel.Category("DapBinarySignal")]
		public long DapMaxLength
		{
			get {
				return _DapMaxLength.GetValue();
			}
			set {
				_DapMaxLength.SetValue(value);
			}
		}
		/// <summary>
		/// Gets/sets value of the parameter 'DapMimeType'.;Describes the MIME type of the opaque binary data being sent or received. Two
	/// binary signals should only be connected, if the MIME types are compatible.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.STRING)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.PRIMITIVE)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Describes the MIME type of the opaque binary data being sent or received. Two" +
			" binary signals should only be connected, if the MIME types are compatible.")]
		[System.ComponentModel.Category("DapBinarySignal")]
		public string DapMimeType
		{
			get {
				return _DapMimeType.GetValue();
			}
			set {
				_DapMimeType.SetValue(value);
			}
		}
		#endregion

		#region public methods
		/// <summary>
		/// Returns an enumeration of <see cref="ContainerPropertyInformation"/>.
		/// </summary>
		/// <returns>Enumerations of ContainerPropertyInformation.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion

		#region private methods

		private void _init()
		{
			_DapReferenceAccessFunctionName = new Parameter<string>(this, "DapReferenceAccessFunctionName");
			_DapReferenceAccessFunctionName.SetValue(@"");

			_DapGetLengthFunctionName = new Parameter<string>(this, "DapGetLengthFunctionName");
			_DapSetLengthFunctionName = new Parameter<string>(this, "DapSetLengthFunctionName");
			_DapDataFlowDirection = new Parameter<EnumDapDataFlowDirection>(this, "DapDataFlowDirection");
			_DapMaxLength = new Parameter<long>(this, "DapMaxLength");
			_DapMimeType = new Parameter<string>(this, "DapMimeType");
		}

		#endregion

		#region private members
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapReferenceAccessFunctionName;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapGetLengthFunctionName;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapSetLengthFunctionName;
		private torneTec.CmnEcuConfigBaseServices.Parameter<EnumDapDataFlowDirection> _DapDataFlowDirection;
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _DapMaxLength;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapMimeType;

		#endregion
		#region private fields
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
		new ContainerPropertyInformation("DapReferenceAccessFunctionName", EnumPropertyType.PRIMITIVE
		                                ,new string[] {
		                                		@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunctionName"}),
		new ContainerPropertyInformation("DapGetLengthFunctionName", EnumPropertyType.PRIMITIVE
		                                ,new string[] {
		                                		@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionName"}),
		new ContainerPropertyInformation("DapSetLengthFunctionName", EnumPropertyType.PRIMITIVE
		                                ,new string[] {
		                                		@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName"}),
		new ContainerPropertyInformation("DapDataFlowDirection", EnumPropertyType.PRIMITIVE
		                                ,new string[] {
		                                		@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection"}),
		new ContainerPropertyInformation("DapMaxLength", EnumPropertyType.PRIMITIVE
		                                ,new string[] {
		                                		@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength"}),
		new ContainerPropertyInformation("DapMimeType", EnumPropertyType.PRIMITIVE
		                                ,new string[] {
		                                		@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType"})};
		#endregion
		#region explicit interface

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
