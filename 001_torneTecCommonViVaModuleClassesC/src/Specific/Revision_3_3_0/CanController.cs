/*
 * Models one CAN controller entry of a CAN configuration set as a container of typed settings,
 * references and child baudrate containers. Both constructors run _init, which creates a
 * Parameter<T> wrapper for each of the fifteen settings and the child container collection,
 * binding each to this container. Every public property only forwards to GetValue or SetValue on
 * its wrapper, so _init must have run before any property is touched. GetPropertyInformation hands
 * out one static table that lists each property with its access kind and definition path. The
 * IModuleContainer members are implemented explicitly and pass straight through to the base
 * container.
 */
#region Using directives

using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

#endregion


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
   /// <summary>
   /// This container contains the configuration parameters of the CAN controller(s).
   /// </summary>
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [global::System.ComponentModel.CategoryAttribute("CanController")]
   [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters of the CAN controller(s).")]
   [UUID("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
   [ShortName("CanController")]
   [LowerMultiplicity("1")]
   [UpperMultiplicity("")]
   [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController")]
   [System.ComponentModel.BrowsableAttribute(false)]
   [ContainerType(EnumContainerType.Table)]
   public class CanController : ContainerBase, ICanController
   {

      #region Constructors

      /// <summary>
      /// Parameterless constructor for when no parent is known. It still runs _init, because
      /// without it every wrapper field would stay null and the first property access would throw a
      /// NullReferenceException.
      /// </summary>
      public CanController()
         : base()
               {
         // Runs after the base constructor has finished, so each wrapper and the child collection
         // receive a fully constructed base part when this is passed to them.
         _init();
      }




      /// <summary>
      /// Attaches the container to a parent home and gives it a name through the base constructor.
      /// The body then does the same initialisation as the parameterless constructor.
      /// </summary>
      public CanController(IContainerHome parent, string name)
         : base(parent, name)
      {
         // Both constructors share this one call, so a new parameter needs only one extra line in
         // _init to exist on every instance, however it was created.
         _init();
      }




      #endregion


      #region Parameters

      /// <summary>
      /// Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing")]
      [SymbolicNameValue(Value = false)]
      [ParameterType(EnumParameterType.Enumeration)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public EnumCanBusoffProcessing CanBusoffProcessing
      {
         // The value is held only in the wrapper field and never copied into this class. The enum
         // type limits the choices, in line with the Enumeration parameter type in the attributes.
         get
         {
            return this._CanBusoffProcessing.GetValue();
         }
         set
         {
            // No check is made in this class before the value is handed to the wrapper.
            this._CanBusoffProcessing.SetValue(value);
         }
      }
      /// <summary>
      /// Created in _init under the name "CanBusoffProcessing", which is the same string as the
      /// property name and as the first argument of its propertyInformation entry.
      /// </summary>
      private Parameter<EnumCanBusoffProcessing> _CanBusoffProcessing;

      /// <summary>
      /// Defines if a CAN controller is used in the configuration.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("Defines if a CAN controller is used in the configuration.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation")]
      [SymbolicNameValue(Value = false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public bool CanControllerActivation
      {
         // Mandatory setting, with lower and upper multiplicity both 1, so it uses a plain bool
         // rather than bool?, and null cannot be assigned.
         get
         {
            return this._CanControllerActivation.GetValue();
         }
         set
         {
            // Writing false is passed to the wrapper like any other value. This class does not
            // consult this flag anywhere else.
            this._CanControllerActivation.SetValue(value);
         }
      }
      /// <summary>
      /// Wrapper for the activation flag, bound to this container in _init.
      /// </summary>
      private Parameter<bool> _CanControllerActivation;

      /// <summary>
      /// Specifies the CAN controller base address.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("Specifies the CAN controller base address.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress")]
      [MinValue("0")]
      [MaxValue("4294967295")]
      [SymbolicNameValue(Value = false)]
      [ParameterType(EnumParameterType.Integer)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public long CanControllerBaseAddress
      {
         // The attribute range runs from 0 to 4294967295, which is 2^32 - 1. That is above
         // int.MaxValue of 2147483647, so the value is carried as long: for example 0xFFFFFFFF,
         // which is 4294967295, fits in long but not in int.
         get
         {
            return this._CanControllerBaseAddress.GetValue();
         }
         set
         {
            // MinValue and MaxValue are attributes only. This setter compares nothing against them
            // and passes any long, negative or larger, straight to the wrapper.
            this._CanControllerBaseAddress.SetValue(value);
         }
      }
      private Parameter<long> _CanControllerBaseAddress;

      /// <summary>
      /// This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any gaps.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any gaps.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId")]
      [MinValue("0")]
      [MaxValue("255")]
      [SymbolicNameValue(Value = true)]
      [ParameterType(EnumParameterType.Integer)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public long CanControllerId
      {
         // This is the only parameter in this class marked SymbolicNameValue true. Its range of 0
         // to 255 would fit in a byte, yet it is carried as long like the other integer
         // parameters.
         get
         {
            return this._CanControllerId.GetValue();
         }
         set
         {
            // Uniqueness and the gap-free numbering described above are not checked here. Two
            // controllers given the same id both keep it.
            this._CanControllerId.SetValue(value);
         }
      }
      private Parameter<long> _CanControllerId;

      /// <summary>
      /// This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the
      ///CanIf Module in the ECU-AL.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the CanIf Module in the ECU-AL.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("DSPACESIM_ECUC")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId")]
      [MinValue("0")]
      [MaxValue("255")]
      [SymbolicNameValue(Value = false)]
      [ParameterType(EnumParameterType.Integer)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public long? CanIfAbstractControllerId
      {
         // A lower multiplicity of 0 makes this optional, so it is typed long? and can carry null
         // as well as 0 to 255. The optional flags CanSetExtendedCanFrameIdFlag and
         // CanSetCanFdFrameIdFlag follow the same pattern with bool?.
         get
         {
            return this._CanIfAbstractControllerId.GetValue();
         }
         set
         {
            // Because the wrapper is a Parameter<long?>, assigning null reaches it as null and
            // needs no conversion.
            this._CanIfAbstractControllerId.SetValue(value);
         }
      }
      private Parameter<long?> _CanIfAbstractControllerId;

      /// <summary>
      /// Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing")]
      [SymbolicNameValue(Value = false)]
      [ParameterType(EnumParameterType.Enumeration)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public EnumCanRxProcessing CanRxProcessing
      {
         // The busoff, Rx, Tx and wakeup processing settings each have their own enum type. A
         // value of one cannot be assigned to another without an explicit cast.
         get
         {
            return this._CanRxProcessing.GetValue();
         }
         set
         {
            this._CanRxProcessing.SetValue(value);
         }
      }
      private Parameter<EnumCanRxProcessing> _CanRxProcessing;

      /// <summary>
      /// Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing")]
      [SymbolicNameValue(Value = false)]
      [ParameterType(EnumParameterType.Enumeration)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public EnumCanTxProcessing CanTxProcessing
      {
         // Independent of CanRxProcessing: the two settings live in separate wrappers, and this
         // class links neither to the other.
         get
         {
            return this._CanTxProcessing.GetValue();
         }
         set
         {
            this._CanTxProcessing.SetValue(value);
         }
      }
      private Parameter<EnumCanTxProcessing> _CanTxProcessing;

      /// <summary>
      /// Adds / removes the service Can_CheckWakeup() from the code.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("Adds / removes the service Can_CheckWakeup() from the code.")]
      [System.ComponentModel.DefaultValueAttribute("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI")]
      [SymbolicNameValue(Value = false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public bool CanWakeupFunctionalityAPI
      {
         // Unlike most parameters here, its DefaultValueAttribute is "false", and _init also
         // stores false into its wrapper right after creating it.
         get
         {
            return this._CanWakeupFunctionalityAPI.GetValue();
         }
         set
         {
            this._CanWakeupFunctionalityAPI.SetValue(value);
         }
      }
      private Parameter<bool> _CanWakeupFunctionalityAPI;

      /// <summary>
      /// Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing")]
      [SymbolicNameValue(Value = false)]
      [ParameterType(EnumParameterType.Enumeration)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public EnumCanWakeupProcessing CanWakeupProcessing
      {
         // Stored separately from the busoff, Rx and Tx processing settings. Changing one leaves
         // the others as they were.
         get
         {
            return this._CanWakeupProcessing.GetValue();
         }
         set
         {
            this._CanWakeupProcessing.SetValue(value);
         }
      }
      private Parameter<EnumCanWakeupProcessing> _CanWakeupProcessing;

      /// <summary>
      /// CAN driver support for wakeup over CAN Bus.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("CAN driver support for wakeup over CAN Bus.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport")]
      [SymbolicNameValue(Value = false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public bool CanWakeupSupport
      {
         // CanWakeupSupport, CanWakeupFunctionalityAPI, CanWakeupProcessing and CanWakeupSourceRef
         // are four separate parameters. This class ties none of their values together, so keeping
         // them consistent is up to whoever sets them.
         get
         {
            return this._CanWakeupSupport.GetValue();
         }
         set
         {
            this._CanWakeupSupport.SetValue(value);
         }
      }
      private Parameter<bool> _CanWakeupSupport;

      /// <summary>
      /// In case of an Extended CAN frame, the Can module shall convert the ID to a standardized format since the Upper
      ///layer (CANIF) does not know whether the received CAN frame is a Standard CAN frame or Extended CAN frame. In case
      ///of an Extended CAN frame, MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as Extended.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("In case of an Extended CAN frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a Standard CAN frame or Extended CAN frame. In case of an Extended CAN frame, MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as Extended.")]
      [System.ComponentModel.DefaultValueAttribute("false")]
      [Origin("DSPACESIM_ECUC")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag")]
      [SymbolicNameValue(Value = false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public bool? CanSetExtendedCanFrameIdFlag
      {
         // bool? gives three states: true, false and null. Its DefaultValueAttribute says "false",
         // but unlike CanWakeupFunctionalityAPI, _init stores no value into this wrapper.
         get
         {
            return this._CanSetExtendedCanFrameIdFlag.GetValue();
         }
         set
         {
            this._CanSetExtendedCanFrameIdFlag.SetValue(value);
         }
      }
      private Parameter<bool?> _CanSetExtendedCanFrameIdFlag;

      /// <summary>
      /// In case of a CAN FD frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a CAN frame or CAN FD frame. In case of an CAN FD frame, second MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as CAN FD frame.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("In case of a CAN FD frame, the Can module shall convert the ID to a standardized format since the Upper layer (CANIF) does not know whether the received CAN frame is a CAN frame or CAN FD frame. In case of an CAN FD frame, second MSB of a received CAN frame ID needs to be made as 1 to mark the received CAN frame as CAN FD frame.")]
      [System.ComponentModel.DefaultValueAttribute("false")]
      [Origin("DSPACESIM_ECUC")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag")]
      [SymbolicNameValue(Value = false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.ReadWrite)]
      public bool? CanSetCanFdFrameIdFlag
      {
         // Uses the same three-state bool? pattern as the extended frame flag. The two flags are
         // kept in separate wrappers, so both may be true at once.
         get
         {
            return this._CanSetCanFdFrameIdFlag.GetValue();
         }
         set
         {
            this._CanSetCanFdFrameIdFlag.SetValue(value);
         }
      }
      private Parameter<bool?> _CanSetCanFdFrameIdFlag;

      /// <summary>
      /// Reference to baudrate configuration container configured for the Can Controller.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("Reference to baudrate configuration container configured for the Can Controller.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate")]
      [ParameterType(EnumParameterType.ReferenceString)]
      [PropertyType(EnumPropertyType.Reference)]
      [DestinationRef(@"/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController/CanControllerBaudrateConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string CanControllerDefaultBaudrate
      {
         // A reference held as a string path, not as an object. Its destination definition ends in
         // CanControllerBaudrateConfig, the same short name as the child container collection of
         // this class. Nothing here checks that the string names an existing entry.
         get
         {
            return this._CanControllerDefaultBaudrate.GetValue();
         }
         set
         {
            this._CanControllerDefaultBaudrate.SetValue(value);
         }
      }
      private Parameter<string> _CanControllerDefaultBaudrate;

      /// <summary>
      /// Reference to the CPU clock configuration, which is set in the MCU driver configuration
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("Reference to the CPU clock configuration, which is set in the MCU driver configuration")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef")]
      [ParameterType(EnumParameterType.ReferenceString)]
      [PropertyType(EnumPropertyType.Reference)]
      [DestinationRef(@"/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string CanCpuClockRef
      {
         // Points outside the CAN module, to a destination definition under the Mcu clock
         // settings. The string therefore names a container in another module's configuration.
         get
         {
            return this._CanCpuClockRef.GetValue();
         }
         set
         {
            this._CanCpuClockRef.SetValue(value);
         }
      }
      private Parameter<string> _CanCpuClockRef;

      /// <summary>
      /// This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanController")]
      [System.ComponentModel.DescriptionAttribute("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef")]
      [ParameterType(EnumParameterType.SymbolicNameReferenceString)]
      [PropertyType(EnumPropertyType.Reference)]
      [DestinationRef(@"/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string CanWakeupSourceRef
      {
         // Typed SymbolicNameReferenceString, unlike the two ReferenceString references above, and
         // optional with lower multiplicity 0. Being a string, it can already hold null without a
         // nullable type.
         get
         {
            return this._CanWakeupSourceRef.GetValue();
         }
         set
         {
            this._CanWakeupSourceRef.SetValue(value);
         }
      }
      private Parameter<string> _CanWakeupSourceRef;

      #endregion


      #region Containers




      /// <summary>
      /// This container contains bit timing related configuration parameters of the CAN controller(s).
      /// </summary>
      [System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
      [System.ComponentModel.DescriptionAttribute("This container contains bit timing related configuration parameters of the CAN controller(s).")]
      [UUID("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
      [ShortName("CanControllerBaudrateConfig")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("")]
      [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
      [PropertyType(EnumPropertyType.Container)]
      [System.ComponentModel.BrowsableAttribute(false)]
      public IContainers<ICanControllerBaudrateConfig> CanControllerBaudrateConfig
      {
         // Getter only: callers reach the collection through the
         // IContainers<ICanControllerBaudrateConfig> interface and can never swap in another
         // collection. Each read returns the one instance made in _init.
         get
         {
            return this._CanControllerBaudrateConfig;
         }
      }
      /// <summary>
      /// The concrete type names both the element class and its interface, and the property exposes
      /// it only through the interface.
      /// </summary>
      private Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig> _CanControllerBaudrateConfig;

      #endregion
      /// <summary>
      /// Initializes this instance.
      /// </summary>
      private void _init()
      {
         // Each wrapper gets this container as its owner and a name string equal to its property
         // name. The order follows the property declarations and the propertyInformation table.
         this._CanBusoffProcessing = new Parameter<EnumCanBusoffProcessing>(this, "CanBusoffProcessing");
         this._CanControllerActivation = new Parameter<bool>(this, "CanControllerActivation");
         this._CanControllerBaseAddress = new Parameter<long>(this, "CanControllerBaseAddress");
         this._CanControllerId = new Parameter<long>(this, "CanControllerId");
         this._CanIfAbstractControllerId = new Parameter<long?>(this, "CanIfAbstractControllerId");
         this._CanRxProcessing = new Parameter<EnumCanRxProcessing>(this, "CanRxProcessing");
         this._CanTxProcessing = new Parameter<EnumCanTxProcessing>(this, "CanTxProcessing");
         this._CanWakeupFunctionalityAPI = new Parameter<bool>(this, "CanWakeupFunctionalityAPI");
         // Only this parameter receives a value during construction, and false matches its
         // DefaultValueAttribute. The call must come after the line above, since SetValue on a
         // still-null field would throw.
         this._CanWakeupFunctionalityAPI.SetValue(false);
         this._CanWakeupProcessing = new Parameter<EnumCanWakeupProcessing>(this, "CanWakeupProcessing");
         this._CanWakeupSupport = new Parameter<bool>(this, "CanWakeupSupport");
         this._CanSetExtendedCanFrameIdFlag = new Parameter<bool?>(this, "CanSetExtendedCanFrameIdFlag");
         this._CanSetCanFdFrameIdFlag = new Parameter<bool?>(this, "CanSetCanFdFrameIdFlag");
         this._CanControllerDefaultBaudrate = new Parameter<string>(this, "CanControllerDefaultBaudrate");
         this._CanCpuClockRef = new Parameter<string>(this, "CanCpuClockRef");
         this._CanWakeupSourceRef = new Parameter<string>(this, "CanWakeupSourceRef");
         // Created last and bound to this container. The property getter returns this same
         // instance for the lifetime of the object.
         this._CanControllerBaudrateConfig = new Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig>(this, false);
      }
      /// <summary>
      /// Returns a collection of description informations for properties
      /// </summary>
      /// <returns>A collection of <see cref="ContainerPropertyInformation"/> property descriptions</returns>
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         // Returns the static array itself, not a copy, so every instance of this class hands out
         // the same object on every call.
         return propertyInformation;
      }
      /// <summary>
      /// Built once for the type. Each entry pairs a property name with the EnumPropertyType from
      /// that property's PropertyType attribute and a one-element array holding its DefinitionRef
      /// path. Adding a property means adding a field, an _init line and an entry here, all with
      /// matching names.
      /// </summary>
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {

         new ContainerPropertyInformation("CanBusoffProcessing", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing"}),
         new ContainerPropertyInformation("CanControllerActivation", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation"}),
         new ContainerPropertyInformation("CanControllerBaseAddress", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress"}),
         new ContainerPropertyInformation("CanControllerId", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId"}),
         new ContainerPropertyInformation("CanIfAbstractControllerId", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId"}),
         new ContainerPropertyInformation("CanRxProcessing", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing"}),
         new ContainerPropertyInformation("CanTxProcessing", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing"}),
         new ContainerPropertyInformation("CanWakeupFunctionalityAPI", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI"}),
         new ContainerPropertyInformation("CanWakeupProcessing", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing"}),
         new ContainerPropertyInformation("CanWakeupSupport", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport"}),
         new ContainerPropertyInformation("CanSetExtendedCanFrameIdFlag", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanSetExtendedCanFrameIdFlag"}),
         new ContainerPropertyInformation("CanSetCanFdFrameIdFlag", EnumPropertyType.ReadWrite, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanSetCanFdFrameIdFlag"}),
         new ContainerPropertyInformation("CanControllerDefaultBaudrate", EnumPropertyType.Reference, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate"}),
         new ContainerPropertyInformation("CanCpuClockRef", EnumPropertyType.Reference, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef"}),
         new ContainerPropertyInformation("CanWakeupSourceRef", EnumPropertyType.Reference, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef"}),
         new ContainerPropertyInformation("CanControllerBaudrateConfig", EnumPropertyType.Container, new string[] {
                @"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig"})
      };


      #region Explicit ModuleContainer Implementation

      /// <summary>
      /// Explicit implementation, reachable only through an IModuleContainer reference. It calls
      /// base.SetName, so ContainerBase's version does the work.
      /// </summary>
      void IModuleContainer.SetName(string name)
      {
         base.SetName(name);
      }

      /// <summary>
      /// The result is ContainerBase's answer, unchanged. This class adds no naming rule of its
      /// own.
      /// </summary>
      bool IModuleContainer.CheckSetName(string name)
      {
         return base.CheckSetName(name);
      }

      /// <summary>
      /// Read-only through the interface. It passes through ContainerBase's DefinitionReference
      /// with no logic of its own.
      /// </summary>
      string IModuleContainer.DefinitionReference
      {
         get { return base.DefinitionReference; }
      }

      /// <summary>
      /// The getter and setter both go to base.Description, so the interface and the base class
      /// work on the same property.
      /// </summary>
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
      #endregion
   }
}

#pragma warning restore 1591
