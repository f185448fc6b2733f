#pragma warning disable 847, 1591

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("DapBinarySignal")]
  [DescriptionAttribute("Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapBinarySignal")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
  [BrowsableAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(default(torneTec.CmnEcuConfigBaseServices.EnumContainerType))]
  public class DapBinarySignal : torneTec.CmnEcuConfigBaseServices.ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDapBinarySignal
  {
    #region Fields

    torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapReferenceAccessFunctionName;
    torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapGetLengthFunctionName;
    torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapSetLengthFunctionName;
    torneTec.CmnEcuConfigBaseServices.Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumDapDataFlowDirection> _DapDataFlowDirection;
    torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _DapMaxLength;
    torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapMimeType;
    
    #endregion

    #region Constructors

    /// <summary>
    /// Parameterless constructor. This must not be used by the user.
    /// </summary>
    public DapBinarySignal()
    {
      _init();
    }

    /// <summary>
    /// Constructor used by the parent container/module to create child containers.
    /// </summary>
    /// <param name="parent">The container/module that creates this child container.</param>
    /// <param name="name">The name of the child container.</param>
    public DapBinarySignal(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }

    #endregion

    #region Parameters

    /// <summary>
    /// Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.
    /// </summary>
    [CategoryAttribute("DapBinarySignal")]
    [DescriptionAttribute("Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.")]
    [DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunctionName")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
    public string DapReferenceAccessFunctionName
    {
      get { return _DapReferenceAccessFunctionName.GetValue(); }
      set { _DapReferenceAccessFunctionName.SetValue(value); }
    }

    /// <summary>
    /// Name of the C-function or macro to access the current length of the date provided.
    /// </summary>
    [CategoryAttribute("DapBinarySignal")]
    [DescriptionAttribute("Name of the C-function or macro to access the current length of the date provided.")]
    [DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionName")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
    public string DapGetLengthFunctionName
    {
      get { return _DapGetLengthFunctionName.GetValue(); }
      set { _DapGetLengthFunctionName.SetValue(value); }
    }

    /// <summary>
    /// Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the DapMaxLength value.
    /// </summary>
    [CategoryAttribute("DapBinarySignal")]
    [DescriptionAttribute("Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the DapMaxLength value.")]
    [DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
    public string DapSetLengthFunctionName
    {
      get { return _DapSetLengthFunctionName.GetValue(); }
      set { _DapSetLengthFunctionName.SetValue(value); }
    }

    /// <summary>
    /// Describes the data flow direction, e.g. 'Read' or 'Write'.
    /// </summary>
    [CategoryAttribute("DapBinarySignal")]
    [DescriptionAttribute("Describes the data flow direction, e.g. 'Read' or 'Write'.")]
    [DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumDapDataFlowDirection DapDataFlowDirection
    {
      get { return _DapDataFlowDirection.GetValue(); }
      set { _DapDataFlowDirection.SetValue(value); }
    }

    /// <summary>
    /// Describes the maximum length of data (in bytes) that will be accessed. The simulator will provide a buffer with exactly this size in bytes.
    /// </summary>
    [CategoryAttribute("DapBinarySignal")]
    [DescriptionAttribute("Describes the maximum length of data (in bytes) that will be accessed. The simulator will provide a buffer with exactly this size in bytes.")]
    [DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength")]
    [torneTec.CmnEcuConfigBaseServices.MinValue("1")]
    [torneTec.CmnEcuConfigBaseServices.MaxValue("4294967295")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
    public Int64 DapMaxLength
    {
      get { return _DapMaxLength.GetValue(); }
      set { _DapMaxLength.SetValue(value); }
    }

    /// <summary>
    /// Describes the MIME type of the opaque binary data being sent or received. Two binary signals should only be connected, if the MIME types are compatible.
    /// </summary>
    [CategoryAttribute("DapBinarySignal")]
    [DescriptionAttribute("Describes the MIME type of the opaque binary data being sent or received. Two binary signals should only be connected, if the MIME types are compatible.")]
    [DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
    public string DapMimeType
    {
      get { return _DapMimeType.GetValue(); }
      set { _DapMimeType.SetValue(value); }
    }
    #endregion

    /// <summary>
    /// For internal use only!
    /// Initialises all fields.
    /// </summary>
    void _init()
    {
      _DapReferenceAccessFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapReferenceAccessFunctionName");
      _DapReferenceAccessFunctionName.SetValue("");

      _DapGetLengthFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapGetLengthFunctionName");
      _DapSetLengthFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapSetLengthFunctionName");
      _DapDataFlowDirection = new torneTec.CmnEcuConfigBaseServices.Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumDapDataFlowDirection>(this, "DapDataFlowDirection");
      _DapMaxLength = new torneTec.CmnEcuConfigBaseServices.Parameter<Int64>(this, "DapMaxLength");
      _DapMimeType = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapMimeType");
    }

    /// <summary>
    /// For internal use only.
    /// </summary>
    /// <returns>
    /// For internal use only.
    /// </returns>
    public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
      {
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapReferenceAccessFunctionName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunctionName"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapGetLengthFunctionName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionName"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapSetLengthFunctionName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapDataFlowDirection", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapMaxLength", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapMimeType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType"})
      };
      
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

#pragma warning restore 847, 1591
