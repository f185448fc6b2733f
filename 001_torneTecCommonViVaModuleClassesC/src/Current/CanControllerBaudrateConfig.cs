#pragma warning disable 0436

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  /// <summary>
  /// The attributes are metadata for whatever inspects this type: the definition path, a lower
  /// multiplicity of 1 with an empty upper multiplicity, container type None, and Browsable(false),
  /// which keeps the class out of standard property grids.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
  [global::System.ComponentModel.DescriptionAttribute("This container contains bit timing related configuration parameters of the CAN controller(s).")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanControllerBaudrateConfig")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
  [global::System.ComponentModel.BrowsableAttribute(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.None)]
  public class CanControllerBaudrateConfig : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanControllerBaudrateConfig
  {
    #region private fields

    /// <summary>
    /// Backing parameter for CanControllerBaudRate. Like every field below, it is assigned only in
    /// _init, so the property accessors depend on _init having run before they are used.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerBaudRate;

    /// <summary>
    /// Backing parameter for the configuration ID, and the only one that _init also gives a
    /// starting value (0).
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerBaudRateConfigID;

    /// <summary>
    /// Backing parameter for the propagation segment; it receives no starting value in _init.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerPropSeg;

    /// <summary>
    /// Backing parameter for phase segment 1; it receives no starting value in _init.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSeg1;

    /// <summary>
    /// Backing parameter for phase segment 2; it receives no starting value in _init.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSeg2;

    /// <summary>
    /// Backing parameter for the synchronization jump width; it receives no starting value in
    /// _init.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSyncJumpWidth;

    /// <summary>
    /// Child collection for the FD timing container. It is typed by both the concrete class and its
    /// interface, so the public property can expose only the interface view while this class holds
    /// the concrete one.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Containers<CanControllerFdBaudrateConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanControllerFdBaudrateConfig> _CanControllerFdBaudrateConfig;

    #endregion
    #region Constructors

    /// <summary>
    /// Default constructor. Use it if you want create a standalone container.
    /// </summary>
    public CanControllerBaudrateConfig() : 
      base()
    {
      // _init runs after the base constructor has returned, so no code in the base constructor can
      // see these fields assigned.
      this._init();
    }

    /// <summary>
    /// Constructor if a parentcontainer implementing the interface <see cref="torneTec.CmnEcuConfigBaseServices.IContainerHome"/> already exists. In this case,
    /// <see langword="this"/> will be added as child to the parent container and the name of the comtainer can be set.
    /// </summary>
    /// <param name="parent">The parent which will contain this container.</param>
    /// <param name="name">The name of this container.</param>
    public CanControllerBaudrateConfig(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
      base(parent, name)
    {
      // Same set-up as the default constructor. The base class handles parent and name before
      // _init builds the parameters, so the parameters are bound to a container that already has
      // its parent.
      this._init();
    }

    #endregion
    #region Public Properties

    /// <summary>
    ///<para><see cref="CanControllerBaudrateConfig"/>.CanControllerBaudRate</para>
    ///<para>Specifies the baudrate of the controller in kbps.</para>
    ///<para>[Min value: 0]</para>
    ///<para>[Max value: 2000]</para>
    ///<para>[Default value: ]</para>
    ///<para>[Symbolic name value: False]</para>
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("Specifies the baudrate of the controller in kbps.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerB" +
        "audRate")]
    [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("2000")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
    [global::System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerBaudRate
    {
      // Returns whatever the parameter object yields. No default is set for this parameter in
      // _init, so the result before any assignment depends on Parameter<long> alone.
      get
      {
        return this._CanControllerBaudRate.GetValue();
      }
      // Passes the value straight to the parameter. This setter makes no range check, so the 0 to
      // 2000 kbps limits appear only in the attributes above; for example, 5000 reaches SetValue
      // unchanged.
      set
      {
        this._CanControllerBaudRate.SetValue(value);
      }
    }

    /// <summary>
    ///<para><see cref="CanControllerBaudrateConfig"/>.CanControllerBaudRateConfigID</para>
    ///<para>Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.</para>
    ///<para>[Min value: 0]</para>
    ///<para>[Max value: 65535]</para>
    ///<para>[Default value: 0]</para>
    ///<para>[Symbolic name value: False]</para>
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.")]
    [global::System.ComponentModel.DefaultValueAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerB" +
        "audRateConfigID")]
    [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
    [global::System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerBaudRateConfigID
    {
      // Reads 0 on a fresh container because _init stores 0. This matches the
      // DefaultValueAttribute of "0".
      get
      {
        return this._CanControllerBaudRateConfigID.GetValue();
      }
      // The description calls this ID unique, but nothing here checks it against other baud rate
      // containers. Any value, including one outside 0 to 65535, goes straight to SetValue.
      set
      {
        this._CanControllerBaudRateConfigID.SetValue(value);
      }
    }

    /// <summary>
    ///<para><see cref="CanControllerBaudrateConfig"/>.CanControllerPropSeg</para>
    ///<para>Specifies propagation delay in time quantas.</para>
    ///<para>[Min value: 0]</para>
    ///<para>[Max value: 255]</para>
    ///<para>[Default value: ]</para>
    ///<para>[Symbolic name value: False]</para>
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("Specifies propagation delay in time quantas.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerP" +
        "ropSeg")]
    [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
    [global::System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerPropSeg
    {
      // Reads the propagation segment in time quanta. Like the other segment accessors, it has no
      // local default and no range check.
      get
      {
        return this._CanControllerPropSeg.GetValue();
      }
      // Stores the value without checking the 0 to 255 limit stated in the attributes.
      set
      {
        this._CanControllerPropSeg.SetValue(value);
      }
    }

    /// <summary>
    ///<para><see cref="CanControllerBaudrateConfig"/>.CanControllerSeg1</para>
    ///<para>Specifies phase segment 1 in time quantas.</para>
    ///<para>[Min value: 0]</para>
    ///<para>[Max value: 255]</para>
    ///<para>[Default value: ]</para>
    ///<para>[Symbolic name value: False]</para>
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("Specifies phase segment 1 in time quantas.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerS" +
        "eg1")]
    [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
    [global::System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerSeg1
    {
      // Reads phase segment 1 through its parameter object.
      get
      {
        return this._CanControllerSeg1.GetValue();
      }
      // Stores phase segment 1 without checking it against the other segments or the 0 to 255
      // limit.
      set
      {
        this._CanControllerSeg1.SetValue(value);
      }
    }

    /// <summary>
    ///<para><see cref="CanControllerBaudrateConfig"/>.CanControllerSeg2</para>
    ///<para>Specifies phase segment 2 in time quantas.</para>
    ///<para>[Min value: 0]</para>
    ///<para>[Max value: 255]</para>
    ///<para>[Default value: ]</para>
    ///<para>[Symbolic name value: False]</para>
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("Specifies phase segment 2 in time quantas.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerS" +
        "eg2")]
    [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
    [global::System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerSeg2
    {
      // Reads phase segment 2 through its parameter object.
      get
      {
        return this._CanControllerSeg2.GetValue();
      }
      // Stores phase segment 2. Any consistency with Seg1 or the jump width is not checked in this
      // class.
      set
      {
        this._CanControllerSeg2.SetValue(value);
      }
    }

    /// <summary>
    ///<para><see cref="CanControllerBaudrateConfig"/>.CanControllerSyncJumpWidth</para>
    ///<para>Specifies the synchronization jump width for the controller in time quantas.</para>
    ///<para>[Min value: 0]</para>
    ///<para>[Max value: 255]</para>
    ///<para>[Default value: ]</para>
    ///<para>[Symbolic name value: False]</para>
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("Specifies the synchronization jump width for the controller in time quantas.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerS" +
        "yncJumpWidth")]
    [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
    [global::System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerSyncJumpWidth
    {
      // Reads the synchronization jump width in time quanta.
      get
      {
        return this._CanControllerSyncJumpWidth.GetValue();
      }
      // Stores the jump width as given. The 0 to 255 range lives only in the attributes.
      set
      {
        this._CanControllerSyncJumpWidth.SetValue(value);
      }
    }

    /// <summary>
    ///<para><see cref="CanControllerBaudrateConfig"/>.CanControllerFdBaudrateConfig</para>
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("This optional container contains bit timing related configuration parameters of the CAN co" +
        "ntroller(s) for payload and CRC of a CAN FD frame. If this container exists the c" +
        "ontroller supports CAN FD frames.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanControllerFdBaudrateConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControl" +
        "lerFdBaudrateConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.ComponentModel.CategoryAttribute("CanControllerFdBaudrateConfig")]
    public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanControllerFdBaudrateConfig> CanControllerFdBaudrateConfig
    {
      // Has no setter, so callers cannot replace the collection; they can only work through the
      // IContainers interface. The multiplicity attributes allow zero or one child, and the
      // description says a present child means the controller supports CAN FD frames.
      get
      {
        // Returns the same collection object on every call, the one created in _init.
        return this._CanControllerFdBaudrateConfig;
      }
    }

    #endregion
    #region private methods

    /// <summary>
    /// Called exactly once from each constructor. Each name string passed below matches its
    /// property name and its entry in the static table, so renaming a property means changing all
    /// three together.
    /// </summary>
    private void _init()
    {
      // The container passes itself as owner, which ties every parameter to this instance.
      this._CanControllerBaudRate = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerBaudRate");
      this._CanControllerBaudRateConfigID = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerBaudRateConfigID");
      // Gives the configuration ID its default of 0 right after it is created. The other five
      // parameters have an empty DefaultValueAttribute and get no value here.
      this._CanControllerBaudRateConfigID.SetValue(0);
      this._CanControllerPropSeg = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerPropSeg");
      this._CanControllerSeg1 = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSeg1");
      this._CanControllerSeg2 = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSeg2");
      this._CanControllerSyncJumpWidth = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSyncJumpWidth");
      // The child collection is owned by this container as well. No child is added here, so adding
      // an FD timing container is left to callers.
      this._CanControllerFdBaudrateConfig = new global::torneTec.CmnEcuConfigBaseServices.Containers<CanControllerFdBaudrateConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanControllerFdBaudrateConfig>(this, false);
    }

    #endregion

    /// <summary>
    /// Returns the static table below: the same array for every instance and every call, not a
    /// per-instance copy.
    /// </summary>
    public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
        // Nothing is computed here; all property metadata is fixed when the type is loaded.
        return propertyInformation;
    }

    /// <summary>
    /// Holds seven entries in the same order as the properties. Each entry has the property name,
    /// EnumPropertyType.None for plain parameters or Container for the FD child, and one definition
    /// path. The split string literals are joined at compile time, so each path equals the
    /// DefinitionRefAttribute of its property. The table must be kept in step with the properties
    /// and with the names passed in _init.
    /// </summary>
    private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerBaudRate", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                        "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBau" +
                            "dRate"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerBaudRateConfigID", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                        "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBau" +
                            "dRateConfigID"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerPropSeg", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                        "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPro" +
                            "pSeg"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerSeg1", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                        "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerSeg2", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                        "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerSyncJumpWidth", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None, new string[] {
                        "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyn" +
                            "cJumpWidth"}),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerFdBaudrateConfig", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdB" +
                            "audrateConfig"})};

    #region explicit interface implementations

    /// <summary>
    /// Can be reached only through an IModuleContainer reference. Calling base.SetName explicitly
    /// runs the base class implementation and does not loop back into this explicit member.
    /// </summary>
    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      // PropagateNameChange to the base class
      base.SetName(name);
    }

    /// <summary>
    /// Returns the base class's answer unchanged. This class adds no naming rules of its own.
    /// </summary>
    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      // Forward this to our base object
      return base.CheckSetName(name);
    }

    /// <summary>
    /// Read-only through this interface; the value comes from the base class, not from the
    /// DefinitionRefAttribute on this class.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        // The base. prefix reads the base class member directly instead of re-entering this
        // explicit implementation.
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// Gives the interface read and write access to the base class description.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get
      {
        // Returns the base class value, which need not match the DescriptionAttribute on the
        // class.
        return base.Description;
      }
      set
      {
        // Forwards the new text to the base class, so a read through this interface returns
        // whatever the base then stores.
        base.Description = value;
      }
    }

    #endregion
  }
}
