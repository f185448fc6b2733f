/*
 * Holds the settings of one transmit CAN L-PDU container as typed parameter objects, and exposes
 * each one through a property that carries metadata attributes. Both constructors run _init, which
 * creates every backing parameter with this container as owner and the property's name, and gives
 * four of them a starting value. The getters and setters only forward to GetValue and SetValue on
 * the backing object, so the values live in those objects and not in this class. A static table
 * lists the same twelve properties with their definition paths for GetPropertyInformation. The
 * explicit IModuleContainer members pass naming and description through to ContainerBase.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// LowerMultiplicity "0" with an empty UpperMultiplicity makes the container optional with no
    /// upper count. CanIfCanTxPduHthRef uses the same pairing and shows it as [0...inf] in its
    /// DisplayName. The DefinitionRef path here is the prefix of every parameter path and
    /// propertyInformation entry in the class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [Category("CanIfTxPduConfig")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig")]
    [LowerMultiplicity("0")]
    [ContainerType(EnumContainerType.Normal)]
    [Description(@"This container contains the configuration (parameters) of each transmit CAN L-PDU.

                                The SHORT-NAME ofCanIfTxPduConfigcontainer represents the symolic name of Transmit L-PDU.")]
    [ShortName("CanIfTxPduConfig")]
    [UpperMultiplicity("")]
    [UUID("DSECUC:c87319f9-2248-4633-b0d1-fec4935a59c6")]
    public class CanIfTxPduConfig : ContainerBase, ICanIfTxPduConfig
    {
        #region members
        /// <summary>
        /// None of these fields is assigned where it is declared; _init creates them all. The
        /// properties below use them without a null check, so each constructor has to call _init
        /// before any property is read.
        /// </summary>
        Parameter<long> _CanIfCanTxPduId;
        Parameter<long> _CanIfCanTxPduIdCanId;
        Parameter<long> _CanIfCanTxPduIdDlc;
        Parameter<EnumCanIfCanTxPduType> _CanIfCanTxPduType;
        Parameter<bool> _CanIfReadTxPduNotifyStatus;
        Parameter<string> _CanIfTargetPduName;
        Parameter<EnumCanIfTxPduIdCanIdType> _CanIfTxPduIdCanIdType;
        /// <summary>
        /// Nullable to match this parameter's LowerMultiplicity of "0", so "not configured" can be
        /// held apart from true and false.
        /// </summary>
        Parameter<bool?> _CanIfTxPduPnFilterPdu;
        Parameter<EnumCanIfTxUserType> _CanIfTxUserType;
        Parameter<string> _CanIfUserTxConfirmation;
        /// <summary>
        /// The plural Parameters type holds any number of reference strings, unlike the
        /// single-valued Parameter fields around it.
        /// </summary>
        Parameters<string> _CanIfCanTxPduHthRef;
        Parameter<string> _PduIdRef;
        #endregion
        #region public properties
        /// <summary>
        /// This is the only property marked SymbolicNameValue(true). Its MinValue and MaxValue span
        /// the whole long range, so these attributes set no bound beyond the type itself.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("0")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduId")]
        [Description(@"ECU wide unique, symbolic handle for transmit CAN L-PDU. The CanIfCanTxPduId is configurable at pre-compile and post-built time.

                                        Range: 0..max. number of CantTxPduIds")]
        [LowerMultiplicity("1")]
        [MaxValue("9223372036854775807")]
        [MinValue("-9223372036854775808")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.NORMAL)]
        [SymbolicNameValue(true)]
        [UpperMultiplicity("1")]
        public long CanIfCanTxPduId
        {
            get
            {
                return _CanIfCanTxPduId.GetValue();
            }
            set
            {
                // The value goes to SetValue unchanged, with no range check in this setter. For
                // example, -1 reaches the Parameter as -1, and whether it is refused depends only
                // on Parameter<long>.
                _CanIfCanTxPduId.SetValue(value);
            }
        }

        /// <summary>
        /// MinValue and MaxValue again cover the full long range. The 11-bit or 29-bit limit given
        /// in the Description is not encoded in them, and this setter does not read
        /// CanIfTxPduIdCanIdType.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("0")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdCanId")]
        [Description(@"CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission. 
                                        Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier")]
        [LowerMultiplicity("1")]
        [MaxValue("9223372036854775807")]
        [MinValue("-9223372036854775808")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.NORMAL)]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        public long CanIfCanTxPduIdCanId
        {
            get
            {
                return _CanIfCanTxPduIdCanId.GetValue();
            }
            set
            {
                _CanIfCanTxPduIdCanId.SetValue(value);
            }
        }

        /// <summary>
        /// The attributes allow anything from 0 to 64, but the Description lists only some of those
        /// values. A value of 9 lies inside 0..64 yet is not in the list, and nothing in this
        /// property tells the two cases apart.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("0")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdDlc")]
        [Description(@"Data length code (in bytes) of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.

                                        The data area size of a CAN L-Pdu can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.")]
        [LowerMultiplicity("1")]
        [MaxValue("64")]
        [MinValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.NORMAL)]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        public long CanIfCanTxPduIdDlc
        {
            get
            {
                return _CanIfCanTxPduIdDlc.GetValue();
            }
            set
            {
                _CanIfCanTxPduIdDlc.SetValue(value);
            }
        }

        /// <summary>
        /// DefaultValue is "" and _init sets no value for this enum, so its starting value is
        /// whatever Parameter&lt;EnumCanIfCanTxPduType&gt; holds after construction.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduType")]
        [Description(@"Defines the type of each transmit CAN L-PDU.")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.NORMAL)]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        public EnumCanIfCanTxPduType CanIfCanTxPduType
        {
            get
            {
                return _CanIfCanTxPduType.GetValue();
            }
            set
            {
                _CanIfCanTxPduType.SetValue(value);
            }
        }

        /// <summary>
        /// The DefaultValue "false" is matched by the SetValue(false) call in _init, so a new
        /// container starts with notification status reading disabled.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("false")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfReadTxPduNotifyStatus")]
        [Description(@"Enables and disables transmit confirmation for each transmit CAN L-PDU for reading its notification status. 

                                        True: Enabled
                                        False: Disabled")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.NORMAL)]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        public bool CanIfReadTxPduNotifyStatus
        {
            get
            {
                return _CanIfReadTxPduNotifyStatus.GetValue();
            }
            set
            {
                _CanIfReadTxPduNotifyStatus.SetValue(value);
            }
        }

        /// <summary>
        /// Its Origin is TORNETEC_SIM_ECUC rather than AUTOSAR_ECUC, and its ParameterType is
        /// EXTERNAL_UI, which sets it apart from the other parameters here.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTargetPduName")]
        [Description(@"Name of the target PDU in the upper layer.")]
        [LowerMultiplicity("0")]
        [Origin("TORNETEC_SIM_ECUC")]
        [ParameterType(EnumParameterType.EXTERNAL_UI)]
        [PropertyType(EnumPropertyType.NORMAL)]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        public string CanIfTargetPduName
        {
            get
            {
                return _CanIfTargetPduName.GetValue();
            }
            set
            {
                _CanIfTargetPduName.SetValue(value);
            }
        }

        /// <summary>
        /// LowerMultiplicity is "1", yet _init gives this enum no starting value, unlike the long
        /// and bool parameters.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduIdCanIdType")]
        [Description(@"CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.NORMAL)]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        public EnumCanIfTxPduIdCanIdType CanIfTxPduIdCanIdType
        {
            get
            {
                return _CanIfTxPduIdCanIdType.GetValue();
            }
            set
            {
                _CanIfTxPduIdCanIdType.SetValue(value);
            }
        }

        /// <summary>
        /// The getter can return null when nothing is configured, so callers need to handle null as
        /// well as true and false. _init sets no value here, even though DefaultValue says "false".
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("false")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduPnFilterPdu")]
        [Description(@"If CanIfPublicPnFilterSupport is enabled, by this parameter PDUs could be configured which will pass the CanIfPnFilter.
                                          If there is no CanIfTxPduPnFilterPdu configured per controller, the corresponding controller applies no CanIfPnFilter.")]
        [LowerMultiplicity("0")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.NORMAL)]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        public bool? CanIfTxPduPnFilterPdu
        {
            get
            {
                return _CanIfTxPduPnFilterPdu.GetValue();
            }
            set
            {
                _CanIfTxPduPnFilterPdu.SetValue(value);
            }
        }

        /// <summary>
        /// An enumeration with an empty DefaultValue; like the other enums, _init gives it no
        /// explicit starting value.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxUserType")]
        [Description(@"This parameter defines the type of the transmit confirmation call-out called to the corresponding upper layer the used TargetTxPduId belongs to.")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.NORMAL)]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        public EnumCanIfTxUserType CanIfTxUserType
        {
            get
            {
                return _CanIfTxUserType.GetValue();
            }
            set
            {
                _CanIfTxUserType.SetValue(value);
            }
        }

        /// <summary>
        /// This is a FUNCTION_NAME parameter with LowerMultiplicity "0". Because _init never sets
        /// it, the string can stay unset when no call-out is configured.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfUserTxConfirmation")]
        [Description(@"Name of target confirmation services to target upper layers (PduR, CanNm, CanTp, Complex Device Driver).

                                        If parameter is not configured then no call-out function is provided by the upper layer for this Tx L-PDU.")]
        [LowerMultiplicity("0")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.NORMAL)]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        public string CanIfUserTxConfirmation
        {
            get
            {
                return _CanIfUserTxConfirmation.GetValue();
            }
            set
            {
                _CanIfUserTxConfirmation.SetValue(value);
            }
        }

        /// <summary>
        /// There is no setter, so the set of HTH references changes through the returned
        /// IParameters object rather than by replacing it. PropertyType SYMBOLIC_NAME matches this
        /// property's entry in propertyInformation, and DestinationRef names the container
        /// definition that the stored strings point to.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduHthRef")]
        [Description("Handle, that defines the hardware object or the pool of hardware objects configured for transmission.\r\n" +
@"                                        The parameter refers HTH Id, to which the L-PDU belongs to.")]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DisplayName("CanIfCanTxPduHthRef [0...inf]")]
        [LowerMultiplicity("0")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.SYMBOLIC_NAME)]
        [UpperMultiplicity("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public IParameters<string> CanIfCanTxPduHthRef
        {
            get
            {
                // Returns the one collection created in _init, so every call hands back the same
                // object.
                return _CanIfCanTxPduHthRef;
            }
        }

        /// <summary>
        /// This is a single, mandatory reference stored as a plain string. Unlike
        /// CanIfCanTxPduHthRef it has a setter and holds exactly one value.
        /// </summary>
        [Category("CanIfTxPduConfig")]
        [DefaultValue("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/PduIdRef")]
        [Description(@"Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM-Stack.")]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.SYMBOLIC_NAME)]
        [UpperMultiplicity("1")]
        public string PduIdRef
        {
            get
            {
                return _PduIdRef.GetValue();
            }
            set
            {
                _PduIdRef.SetValue(value);
            }
        }
        #endregion
        #region constructor
        /// <summary>
        /// Creates a new instance of type CanIfTxPduConfig.
        /// </summary>
        /// <remarks>
        /// Autogenerated
        /// </remarks>
        public CanIfTxPduConfig()
            : base()
        {
            // Without this call every backing field would stay null, and the first property access
            // would throw a NullReferenceException.
            _init();
        }

        /// <summary>
        /// Creates a new instance of type CanIfTxPduConfig.
        /// </summary>
        /// <remarks>
        /// Autogenerated
        /// </remarks>
        public CanIfTxPduConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            // _init runs after base(parent, name), so the parameters are created with a container
            // that already has its parent and name.
            _init();
        }
        #endregion

        /// <summary>
        /// Creates the twelve backing objects in the same order as the field declarations. Each
        /// name string equals its property name and its propertyInformation entry. Renaming a
        /// parameter therefore means changing the property, this string and the table entry
        /// together.
        /// </summary>
        private void _init()
        {
            _CanIfCanTxPduId = new Parameter<long>(this, "CanIfCanTxPduId");
            // 0L matches the DefaultValue "0" on CanIfCanTxPduId. The same pattern is repeated for
            // the CAN id and DLC just below.
            _CanIfCanTxPduId.SetValue(0L);
            _CanIfCanTxPduIdCanId = new Parameter<long>(this, "CanIfCanTxPduIdCanId");
            _CanIfCanTxPduIdCanId.SetValue(0L);
            _CanIfCanTxPduIdDlc = new Parameter<long>(this, "CanIfCanTxPduIdDlc");
            _CanIfCanTxPduIdDlc.SetValue(0L);
            // No SetValue follows for this enum, nor for the strings, the nullable bool and the
            // references. Only the three long parameters and CanIfReadTxPduNotifyStatus get
            // explicit starting values.
            _CanIfCanTxPduType = new Parameter<EnumCanIfCanTxPduType>(this, "CanIfCanTxPduType");
            _CanIfReadTxPduNotifyStatus = new Parameter<bool>(this, "CanIfReadTxPduNotifyStatus");
            _CanIfReadTxPduNotifyStatus.SetValue(false);
            _CanIfTargetPduName = new Parameter<string>(this, "CanIfTargetPduName");
            _CanIfTxPduIdCanIdType = new Parameter<EnumCanIfTxPduIdCanIdType>(this, "CanIfTxPduIdCanIdType");
            _CanIfTxPduPnFilterPdu = new Parameter<bool?>(this, "CanIfTxPduPnFilterPdu");
            _CanIfTxUserType = new Parameter<EnumCanIfTxUserType>(this, "CanIfTxUserType");
            _CanIfUserTxConfirmation = new Parameter<string>(this, "CanIfUserTxConfirmation");
            // This is the only collection here, and the only constructor call that takes a third
            // argument.
            _CanIfCanTxPduHthRef = new Parameters<string>(this, "CanIfCanTxPduHthRef", false);
            _PduIdRef = new Parameter<string>(this, "PduIdRef");
        }

        /// <summary>
        /// Returns the property information of this container type.
        /// </summary>
        /// <remarks>
        /// Autogenerated
        /// </remarks>
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array, so every instance reports the same twelve entries
            // in the same order.
            return propertyInformation;
        }

        /// <summary>
        /// Built once for the type and shared by all instances. The entries follow field order and
        /// give each property one definition path. Only the two reference properties,
        /// CanIfCanTxPduHthRef and PduIdRef, are marked SYMBOLIC_NAME, which matches their
        /// PropertyType attributes; the other ten are NORMAL.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanIfCanTxPduId",  EnumPropertyType.NORMAL, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduId" }),
            new ContainerPropertyInformation("CanIfCanTxPduIdCanId",  EnumPropertyType.NORMAL, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdCanId" }),
            new ContainerPropertyInformation("CanIfCanTxPduIdDlc",  EnumPropertyType.NORMAL, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdDlc" }),
            new ContainerPropertyInformation("CanIfCanTxPduType",  EnumPropertyType.NORMAL, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduType" }),
            new ContainerPropertyInformation("CanIfReadTxPduNotifyStatus",  EnumPropertyType.NORMAL, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfReadTxPduNotifyStatus" }),
            new ContainerPropertyInformation("CanIfTargetPduName",  EnumPropertyType.NORMAL, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTargetPduName" }),
            new ContainerPropertyInformation("CanIfTxPduIdCanIdType",  EnumPropertyType.NORMAL, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduIdCanIdType" }),
            new ContainerPropertyInformation("CanIfTxPduPnFilterPdu",  EnumPropertyType.NORMAL, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduPnFilterPdu" }),
            new ContainerPropertyInformation("CanIfTxUserType",  EnumPropertyType.NORMAL, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxUserType" }),
            new ContainerPropertyInformation("CanIfUserTxConfirmation",  EnumPropertyType.NORMAL, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfUserTxConfirmation" }),
            new ContainerPropertyInformation("CanIfCanTxPduHthRef",  EnumPropertyType.SYMBOLIC_NAME, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduHthRef" }),
  new ContainerPropertyInformation("PduIdRef",  EnumPropertyType.SYMBOLIC_NAME, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/PduIdRef" })
        };

        #region IModuleContainer members
        /// <summary>
        /// An explicit interface member, so it can only be reached through an IModuleContainer
        /// reference. It forwards straight to ContainerBase.SetName.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Adds no rule of its own: the result is exactly what ContainerBase.CheckSetName returns
        /// for the same name.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface, and it returns the base value unchanged.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Both get and set pass through to ContainerBase.Description, so a value written through
        /// the interface is the same one the base class holds.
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
