/*
 * Wraps one variable object so a property grid can show it, and lets the user edit its weak
 * limits. Each displayed getter reads straight from the wrapped variable, so nothing is cached
 * except two numbers the Min and Max getters store as they run. Enum values become text through
 * lookup tables on GridVariableAccessor.DisplayMapping, and numbers become text through
 * DisplayStringConversion. Only MinWeak and MaxWeak can be written: their setters parse and
 * validate the text, ask for a Yes/No confirmation when the weak limits would cross, write the
 * limit info and then raise PropertyChanged for the hidden hex companion. The wrapped variable
 * must be assigned before the grid reads any row.
 */
namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    using System;
    using System.ComponentModel;

    using torneTec.Common.BasicVarDesc;
    using torneTec.Common.VariableServices.VariablesManagement.VariableProperties;
    using torneTec.Visualization;
    using torneTec.Visualization.PropertyGrid;
    using torneTec.Visualization.PropertyGrid.Appearance;
    using System.Windows.Forms;

    /// <summary>
    /// Browsable(false) from System.ComponentModel keeps a member out of a property grid but leaves
    /// it callable from code; this class uses it for the wrapped variable, the raw type, the
    /// tooltips, the hex limit strings and the stored original limits, while the remaining public
    /// properties become rows.
    /// </summary>
    [TypeConverter(typeof(RemoveTypeConverter))]
    public class GridVariable : GridObject, INotifyPropertyValueChanged, INotifyPropertyValueChangedContext, INotifyPropertyChanged
    {
        #region Methods
        /// <summary>
        /// Leaves innerVariable null. Nearly every displayed getter dereferences it, so
        /// InnerVariable must be set before a grid reads any row, or the first read throws a
        /// NullReferenceException.
        /// </summary>
        public GridVariable()
        {
        }
        /// <summary>
        /// Chains to the parameterless constructor and then stores the variable unchecked; passing
        /// null leaves the object in the same state as the parameterless constructor does.
        /// </summary>
        [Browsable(false)]
        public GridVariable(IVDVariable innerVariable) : this()
        {
            this.innerVariable = innerVariable;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Replacing the wrapped variable raises no PropertyChanged event, so a bound grid keeps
        /// showing the old values until it re-reads its rows.
        /// </summary>
        [Browsable(false)]
        public IVDVariable InnerVariable
        {
            get { return this.innerVariable; }
            set { this.innerVariable = value; }
        }

        [Browsable(false)]
        public double MinWeakOrig
        {
            get { return this.minWeakOrig; }
            set { this.minWeakOrig = value; }
        }

        [Browsable(false)]
        public double MaxWeakOrig
        {
            get { return this.maxWeakOrig; }
            set { this.maxWeakOrig = value; }
        }

        /// <summary>
        /// Holds the last hard minimum seen by the Min getter, which overwrites it on every read
        /// where a minimum exists; it stays at its previous value, 0 at first, while the variable
        /// reports no minimum.
        /// </summary>
        [Browsable(false)]
        public double MinOrig
        {
            get { return this.minOrig; }
            set { this.minOrig = value; }
        }
        /// <summary>
        /// Counterpart of MinOrig, written by the Max getter as a side effect of reading the Max
        /// row.
        /// </summary>
        [Browsable(false)]
        public double MaxOrig
        {
            get { return this.maxOrig; }
            set { this.maxOrig = value; }
        }

        #region Category General
        /// <summary>
        ///     Returns the display name of the type of the variable.
        /// </summary>
        [SortOrder(101)]
        [LocalizableCategoryAttribute("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_VariableVariableType_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_VariableVariableType_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781357)]
        public string VariableType
        {
            // Turns the variable's type enum into display text through MapVariableType. The out
            // argument always overwrites the empty-string initializer, so a type missing from the
            // table does not come back as the empty string.
            get { 
                string retVal = string.Empty; GridVariableAccessor.DisplayMapping.MapVariableType.TryGetValue(innerVariable.Type, out retVal);
                return retVal;
            }
        }

        [Browsable(false)]
        public VDVariableTypeConstants Type
        {
            // Hidden raw enum behind the VariableType row, for code that branches on the kind of
            // variable rather than on its display text.
            get { return innerVariable.Type; }
        }

        /// <summary>
        /// Returns the name of the IVDVariable object which represents the respective variable of the experiment variable list.
        /// </summary>
        [SortOrder(100)]
        [LocalizableCategoryAttribute("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_VariableName_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_VariableName_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781358)]
        public string Name
        { 
            // Read from the wrapped variable on every access, like the other General rows, so a
            // changed name shows on the next grid refresh without touching this object.
            get { return innerVariable.Name; }
        }

        /// <summary>
        /// Returns the name that unambiguously identifies the variable in a distributted project (even over distributor boundaries). 
        /// </summary>
        [SortOrder(99)]
        [LocalizableCategoryAttribute("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_UniqueName_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_UniqueName_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781359)]
        public string UniqueName
        {
            // Passed through unchanged from the wrapped variable; this class does no formatting or
            // lookup of its own here.
            get { return innerVariable.UniqueName; }
        }

        /// <summary>
        /// Returns the description of the variable.
        /// </summary>
        [SortOrder(98)]
        [LocalizableCategoryAttribute("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_VariableDescription_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_VariableDescription_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [System.ComponentModel.Editor(typeof(MultiLineStringROUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [UIAppearance(typeof(ReadOnlyAppearance), UIAppearanceTarget.Grid)]
        [HelpID(16781360)]
        public string Description
        { 
            // The multi-line read-only editor and the read-only appearance attached to this row
            // affect only how the grid shows the text; the getter itself returns the raw
            // description.
            get { return innerVariable.Description; }
        }

        /// <summary>
        ///     The description contains all informations that are displayed as ToolTip in the PropertiesViewer.
        /// </summary>
        [Browsable(false)]
        public string DescriptionToolTip
        {
            // Returns exactly the Description text, but as a hidden member without the editor and
            // appearance attributes, so tooltip code can read the plain string.
            get { return this.Description; }
        }

        /// <summary>
        /// Returns the display identifier of the experiment variable.
        ///     The display identifier has four possible values (see VDFormatDisplayIdentifier):
        ///     VDFormat_1234 (on hardware PCs); VDFormat_12345678 (on uAutobox II); VD_FormatUnknown;
        ///     UTP_FormatEEPROM (on uAutoboxes W/ MicroBoxes).
        /// </summary>
        [SortOrder(97)]
        [LocalizableCategoryAttribute("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_DisplayIdentifier_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_DisplayIdentifier_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781361)]
        public string DisplayIdentifier
        { 
            // Taken from the variable's DisplayInfo object, the same object that also supplies
            // FormatString and Unit.
            get { return innerVariable.DisplayInfo.DisplayIdentifier; }
        }

        /// <summary>
        /// Returns the display format of the experiment variable.
        ///     Only a few scaling methods can be displayed correctly in ControlDesk in hex format (ControlDesk
        ///     supports only display formats it knows). To get the display format of the variable use
        ///     the DisplayFormat property.
        /// </summary>
        [SortOrder(95)]
        [LocalizableCategoryAttribute("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_FormatString_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_FormatString_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781362)]
        public string FormatString
        { 
            // Returns the format string as stored in the display info, without checking it against
            // the display identifier shown in the row above.
            get { return innerVariable.DisplayInfo.Format; }
        }

        /// <summary>
        /// Returns the physical unit.
        /// </summary>
        [SortOrder(94)]
        [LocalizableCategoryAttribute("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_Unit_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Unit_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781363)]
        public string Unit
        {
            // UnitSafe returns null when the variable has no unit; the row then shows null rather
            // than an empty string. Otherwise the value is cast to string.
            get { var unit = innerVariable.DisplayInfo.UnitSafe; if (unit != null) { return (string)unit; } return null; } 
        }
        #endregion
        
        #region Category Address
        /// <summary>
        /// Returns the address as string of the variable.
        /// </summary>
        [SortOrder(89)]
        [LocalizableCategoryAttribute("VariableProperties_AddressCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 9)]
        [LocalizableDisplayName("VariableProperties_Address_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Address_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781364)]
        public string Address
        { 
            // The whole address text comes from AddressProperty.GenerateAddressString applied to
            // the wrapped variable; nothing is added or trimmed here.
            get { return AddressProperty.GenerateAddressString(innerVariable); }
        }

        /// <summary>
        /// Returns the symbol name of the variable.
        /// </summary>
        [SortOrder(88)]
        [LocalizableCategoryAttribute("VariableProperties_AddressCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 9)]
        [LocalizableDisplayName("VariableProperties_Symbol_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Symbol_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781365)]
        public string Symbol
        {
            // Same null pattern as Unit: a missing symbol name gives null, anything else is cast
            // to string.
            get { var symbol = innerVariable.AddressInfo.SymbolNameSafe; if (symbol != null) { return (string) symbol; } return null; }
        }

        /// <summary>
        /// Returns the address offset in command frame of the variable.
        /// </summary>
        [SortOrder(87)]
        [LocalizableCategoryAttribute("VariableProperties_AddressCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 9)]
        [LocalizableDisplayName("VariableProperties_AddressOffset_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_AddressOffset_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781366)]
        public object AddressOffset
        {
            get 
            {
                // Starts as a boxed long zero, which the row shows whenever the offset is not
                // read. When it is read, the returned object has whatever type AddressOffsetSafe
                // yields, not necessarily long.
                object addressOffset = 0L;
                // The offset is read only when address info exists and GetVariableInfoBitfield(16)
                // returns 16, that is, when the bit with value 16 comes back set. The null test
                // comes first, and short-circuit evaluation keeps the bitfield call from running
                // without address info.
                if ((innerVariable.AddressInfo != null) && (innerVariable.GetVariableInfoBitfield(16) == 16))
                {
                    addressOffset = (object)innerVariable.AddressInfo.AddressOffsetSafe;
                }
               return addressOffset;
            }
        }
        
        /// <summary>
        ///     Returns the accessibility of the experiment variable. If the variable is a curve,
        ///     the accessibility of the function values of the curve is returned.
        ///     This is because we want to display the accessibilty of the values of the curve
        ///     in the properties viewer in ControlDesk.
        /// </summary>
        [SortOrder(86)]
        [LocalizableCategoryAttribute("VariableProperties_AddressCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 9)]
        [LocalizableDisplayName("VariableProperties_Accessibility_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Accessibility_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781367)]
        public string Accessibility
        {
            get 
            { 
                // Read/write is the fallback for a variable typed as a curve whose object does not
                // implement IVDCurve; in that case no accessibility is read at all and the
                // read/write text is shown.
                VDAccessibilityConstants accessVal = VDAccessibilityConstants.VDReadWriteAccess;
                string retVal = string.Empty;
                // For curves the accessibility of the function values replaces the curve's own.
                // Every other type, maps and cuboids included, shows the variable's own
                // accessibility.
                if (innerVariable.Type == VDVariableTypeConstants.VDCurve)
                {
                    if (innerVariable is IVDCurve curve)
                    {
                        accessVal = curve.FunctionValues.Accessibility;
                    }
                }
                else
                {
                    accessVal = innerVariable.Accessibility;
                }

                // Same table lookup as VariableType: the out argument replaces the empty-string
                // initializer, so an unmapped accessibility value is not shown as empty text.
                GridVariableAccessor.DisplayMapping.MapAccessibility.TryGetValue(accessVal, out retVal);
                return retVal;
            }
        }
        #endregion

        #region Category DataType
        /// <summary>
        /// Returns the name of the data type of the experiment variable.
        /// </summary>
        [SortOrder(79)]
        [LocalizableCategoryAttribute("VariableProperties_DataTypeCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 8)]
        [LocalizableDisplayName("VariableProperties_DataType_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_DataType_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781368)]
        public string DataType
        {
            get 
            {
                // The explicit cast throws InvalidCastException if the typedef is of another type,
                // and because this is a getter that exception goes to the grid.
                var td = (IVDTypedef)this.InnerVariable.Typedef;
                return td.Name;
            }
        }

        /// <summary>
        /// Returns the ByteOrder of the experiment variable.
        /// </summary>
        [SortOrder(78)]
        [LocalizableCategoryAttribute("VariableProperties_DataTypeCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 8)]
        [LocalizableDisplayName("VariableProperties_ByteOrder_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_ByteOrder_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781369)]
        public string ByteOrder
        {
            get
            {
                string retVal = string.Empty;
                VDByteOrderConstants byteOrder = this.innerVariable.ByteOrder;
                // VDByteOrderUninit means the variable has no byte order of its own. The getter
                // then falls back to the global byte order in the information block of the
                // variable description. Both branches map the enum to text through the same
                // MapByteOrder table.
                if (byteOrder != VDByteOrderConstants.VDByteOrderUninit)
                {
                    GridVariableAccessor.DisplayMapping.MapByteOrder.TryGetValue(byteOrder, out retVal);
                }
                else
                {
                    byteOrder = ((IVDVariableDescription)this.innerVariable.VariableDescription).Information.GlobalByteOrder;
                    GridVariableAccessor.DisplayMapping.MapByteOrder.TryGetValue(byteOrder, out retVal);
                }

                return retVal;
            }
        }
        #endregion

        #region Category bitmask
        /// <summary>
        ///     Returns the startbit of the experiment variable in case of variable is of type Bit and if properties are available.
        ///     If properties not avaiable return value is 0.
        /// </summary>
        [SortOrder(69)]
        [LocalizableCategoryAttribute("VariableProperties_BitMaskCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 7)]
        [LocalizableDisplayName("VariableProperties_StartBit_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_StartBit_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781370)]
        public int? StartBit
        {
            get 
            {
                // BitOffsetSafe yields null when no bit offset is known. The getter then returns
                // 0, so despite its nullable return type this row never shows null, unlike
                // NoOfBits.
                var startBitVal = this.innerVariable.BitOffsetSafe;
                if (startBitVal != null)
                {
                    return (int)startBitVal;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        ///     Returns the number of bits of the experiment variable in case of variable is of type Bit and if properties are available.
        ///     If properties not avaiable the number of bits of the base type is returned, or null if it is unknown.
        /// </summary>
        [SortOrder(68)]
        [LocalizableCategoryAttribute("VariableProperties_BitMaskCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 7)]
        [LocalizableDisplayName("VariableProperties_NoOfBits_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_NoOfBits_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781371)]
        public int? NoOfBits
        {
            get 
            {
                // An explicit bit count always wins. A variable whose BitCountSafe is 3 shows 3
                // without the data type being consulted.
                var bitCount = this.innerVariable.BitCountSafe;
                if (bitCount != null)
                {
                    return (int)bitCount;       
                }
                // Without a bit count, the width comes from the typedef's base type. That type is
                // first adjusted against the variable by AdjustBaseType, so combined endianness
                // types keep their internal width, and then passed to GetBaseTypeInfo, which
                // writes the width into calcBits.
                DataTypes.BaseType datatypeVal = ((IVDTypedef)innerVariable.Typedef).BaseType;
                int calcBits = 0;
                // if it is a combined type, like Uint16Endianess, Uint16BigEndian or Unit16LittleEndian, the internal number of bits must be kept
                DisplayStringConversion.GetBaseTypeInfo(DisplayStringConversion.AdjustBaseType(datatypeVal, innerVariable), out calcBits);
                // A width of 0 from GetBaseTypeInfo is turned into null, so the row stays empty
                // instead of claiming zero bits.
                if (calcBits != 0) {
                    return calcBits;
                }
                return null;
            }
        }

        [SortOrder(67)]
        [LocalizableCategoryAttribute("VariableProperties_BitMaskCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 7)]
        [LocalizableDisplayName("VariableProperties_BitMaskHex_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_BitMaskHex_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781372)]
        public string BitMaskHex
        {
            get
            {
                string retVal = string.Empty;
                // A new DisplayStringConversion is created on every read. GenerateBitmaskString
                // produces the whole mask text from the wrapped variable, including how the bit
                // offset and bit count combine.
                DisplayStringConversion DSConv = new DisplayStringConversion();
                retVal = DSConv.GenerateBitmaskString(this.innerVariable);
                return retVal;
            }
        }
        #endregion

        #region Category Computation
        /// <summary>
        /// Return the computation method type e.g. 'linear'.
        /// </summary>
        [SortOrder(59)]
        [LocalizableCategoryAttribute("VariableProperties_ComputationCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 6)]
        [LocalizableDisplayName("VariableProperties_ComputationMethodType_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_ComputationMethodType_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781373)]
        public string ComputationMethodType
        {
            get
            {
                string retVal = string.Empty;
                // The conversion type read here is the same value that selects between the
                // numeric/string path and the other paths in the limit getters and setters below.
                VDConversionTypeConstants conversionType = this.innerVariable.Scaling.ConversionType;
                GridVariableAccessor.DisplayMapping.MapScalingType.TryGetValue(conversionType, out retVal);
                return retVal;
            }
        }

        /// <summary>
        /// Return the internal computation method with the scaling name in the first row.
        /// </summary>
        [SortOrder(58)]
        [LocalizableCategoryAttribute("VariableProperties_ComputationCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 6)]
        [LocalizableDisplayName("VariableProperties_ComputationMethod_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_ComputationMethod_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [OwnerDrawCell(typeof(OwnerDrawComputationCell))]
        [HelpID(16781374)]
        public string ComputationMethod
        {
            get
            {
                string retVal = string.Empty;
                DisplayStringConversion comp = new DisplayStringConversion();
                retVal = comp.ConvertScalingFormula(this.innerVariable.Scaling);
                // Builds two lines separated by CRLF: the scaling's name first, then the formula
                // text from ConvertScalingFormula. ComputationMethodToolTip splits on this CRLF to
                // drop the name, so a change to the separator here must be mirrored there.
                retVal = this.innerVariable.Scaling.Name + "\r\n" + retVal;
                return retVal;
            }
        }

        /// <summary>
        ///     The description contains all informations that are displayed as ToolTip in the PropertiesViewer.
        /// </summary>
        [Browsable(false)]
        public string ComputationMethodToolTip
        {
            get
            {
                // Keeps only what follows the first CRLF of ComputationMethod. With name "lin" and
                // formula "2*x+1" the text is "lin", CRLF, "2*x+1"; the CRLF sits at index 3, so
                // Substring(5) returns "2*x+1".
                string retVal = this.ComputationMethod;
                int index = retVal.IndexOf("\r\n");
                if (index != -1)
                {
                    //remove the newline char
                    retVal = retVal.Substring(index + 2);
                }
                // With an empty formula only the name and CRLF remain, so the stripped text is
                // empty. The full two-line text is then read again through ComputationMethod and
                // returned, which builds the string a second time.
                if (retVal.Length == 0)
                {
                    // in error cases is not possible to get an ComputationMethod string
                    retVal = this.ComputationMethod;
                }
                return retVal;
            }
        }
        #endregion Category Computation

        #region Category Limits
        /// <summary>
        ///     Returns the weak minimum value of the variable (in case of curves or maps only the minimum value
        ///     of the function value is returned). The boundaries are read out from the pc, or if not available
        ///     from an ecu file.
        /// </summary>
        [SortOrder(49)]
        [LocalizableCategoryAttribute("VariableProperties_LimitsCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", -1)]
        [LocalizableDisplayName("VariableProperties_MinWeak_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_MinWeak_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [OwnerDrawCell(typeof(OwnerDrawLimitCell))]
        [HelpID(16781375)]
        public string MinWeak
        {
            get
            {
                // Read from the limit info on every call; the weak limits are plain numbers here,
                // whereas Min and Max use nullable values that may be missing.
                IVDVariableLimitInfo limitInfo = this.innerVariable.LimitInfo;
                string retVal = string.Empty;
                // For numeric and string conversions the weak minimum is formatted by
                // DisplayStringConversion.ConvertLimitStringSourceHex together with the variable.
                // Every other conversion shows the number in general format under the current
                // culture, so 0.25 becomes "0.25", or "0,25" where the comma is the decimal
                // separator.
                if (innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionNumeric ||
                    innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionString)
                {
                    retVal = DisplayStringConversion.ConvertLimitStringSourceHex(this.innerVariable, limitInfo.MinWeak);
                }
                else
                {
                    retVal = String.Format("{0:G}", limitInfo.MinWeak);
                }
                return retVal;
            }
            set
            {
                // Three paths, chosen by the conversion type and then by the validation result,
                // all end in the same steps: skip when the new value formats like the old one, ask
                // for confirmation when the new minimum lies above MaxWeak, then write and notify.
                // Any exception along the way, from parsing, decimal conversion, the limit info or
                // a PropertyChanged handler, is caught and dropped, so the grid never sees an
                // error from this setter.
                try
                {
                    // Stays false until either the bound check passes or the user answers Yes.
                    // Answering No leaves the limit untouched and shows no further message.
                    bool limitChangeIsAllowed = false;
                    if (this.innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionNumeric ||
                        this.innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionString)
                    {
                        IVDVariableLimitInfo limitInfo = this.innerVariable.LimitInfo;
                        string oldLimitStr = String.Format("{0:G}", limitInfo.MinWeak);
                        // Numeric and string conversions parse the text with ConvertStringToNumber
                        // rather than double.TryParse, and both the text and the parsed number go
                        // to IsValidAndWithinBoundsSource for the decision.
                        double retLimit = DisplayStringConversion.ConvertStringToNumber(value);
                        // Old and new values are compared as general-format strings. Text that
                        // parses to the stored number, such as "10.0" for a stored 10, therefore
                        // counts as no change and raises nothing.
                        string newLimitStr = String.Format("{0:G}", retLimit);

                        if (IsValidAndWithinBoundsSource(value, retLimit))
                        {
                            // only set limits if there is a value change
                            if (oldLimitStr.Equals(newLimitStr) == false)
                            {
                                // This comparison with MaxWeak runs on decimals. Convert.ToDecimal
                                // throws OverflowException for NaN, for infinities and for
                                // magnitudes above about 7.9e28; the outer catch drops that
                                // exception, so such a value is never written on this path.
                                decimal minWeakVal = Convert.ToDecimal(retLimit);
                                decimal maxWeakVal = Convert.ToDecimal(limitInfo.MaxWeak);

                                if (minWeakVal > maxWeakVal)
                                {
                                    // A new minimum of 50 against a weak maximum of 40 opens the
                                    // Yes/No box. Yes writes 50 and leaves the limits crossed,
                                    // since nothing here adjusts MaxWeak; No ends the setter.
                                    if (MessageBox.Show(VariableServices.Properties.Resources.VariableProperties_LimitConflict_MinWeak_Limit_Is_To_High_Text,
                                        VariableServices.Properties.Resources.VariableProperties_LimitConflict_Header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        limitChangeIsAllowed = true;
                                    }
                                }
                                else
                                {
                                    limitChangeIsAllowed = true;
                                }

                                if (limitChangeIsAllowed == true)
                                {
                                    limitInfo.MinWeak = retLimit;
                                    // Only MinWeakHex is named in the event, not the edited
                                    // MinWeak row; listeners that track MinWeak itself do not get
                                    // a notification from this setter.
                                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MinWeakHex"));
                                }
                            }
                        }
                    }
                    else
                    {

                        double retLimit = 0;
                        double.TryParse(value, out retLimit);
                        IVDVariableLimitInfo limitInfo = this.innerVariable.LimitInfo;
                        string oldLimitStr = String.Format("{0:G}", limitInfo.MinWeak);

                        // Other conversion types parse the text with double.TryParse under the
                        // current culture, then ask LimitWithinBounds whether the number fits the
                        // variable. Text that does not parse counts as invalid, with a limit of 0,
                        // and may still reach the internal-conversion path below.
                        if (IsValidAndWithinBounds(value, out retLimit))
                        {
                            // only set limits in case of real change
                            if (retLimit.ToString("G").Equals(oldLimitStr) == false)
                            {
                                // Floating-point base types compare with MaxWeak as doubles, which
                                // avoids the decimal conversion and its overflow for very large
                                // float limits. Integer and unknown base types compare as
                                // decimals, as on the numeric path.
                                if (IsFloatingPoint())
                                {
                                    if (retLimit > limitInfo.MaxWeak)
                                    {
                                        if (MessageBox.Show(VariableServices.Properties.Resources.VariableProperties_LimitConflict_MinWeak_Limit_Is_To_High_Text,
                                            VariableServices.Properties.Resources.VariableProperties_LimitConflict_Header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            limitChangeIsAllowed = true;
                                        }
                                    }
                                    else
                                    {
                                        limitChangeIsAllowed = true;
                                    }
                                }
                                else
                                {
                                    decimal minWeakVal = Convert.ToDecimal(retLimit);
                                    decimal maxWeakVal = Convert.ToDecimal(limitInfo.MaxWeak);
                                    if (minWeakVal > maxWeakVal)
                                    {
                                        if (MessageBox.Show(VariableServices.Properties.Resources.VariableProperties_LimitConflict_MinWeak_Limit_Is_To_High_Text,
                                            VariableServices.Properties.Resources.VariableProperties_LimitConflict_Header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            limitChangeIsAllowed = true;
                                        }
                                    }
                                    else
                                    {
                                        limitChangeIsAllowed = true;
                                    }
                                }

                                if (limitChangeIsAllowed == true)
                                {
                                    limitInfo.MinWeak = retLimit;
                                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MinWeakHex"));
                                }
                            }
                        }
                        else
                        {
                            // A value that failed validation gets a second check only for internal
                            // conversions where the text still parses as a number. The scaling's
                            // calculator must exist, and IsConvertedToSourcePossible must return
                            // VDCalculatorNoError; otherwise the input is dropped silently.
                            if (innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionInternal &&
                                double.TryParse(value, out retLimit))
                            {
                                IVDInternalCalculator internalCalculator = innerVariable.Scaling.Calculator;
                                if ((internalCalculator != null) && (internalCalculator.IsConvertedToSourcePossible() ==
                                                                     (int) VDCalculatorErrorConstants.VDCalculatorNoError))
                                {
                                    // only if a new value has to be set
                                    if (retLimit.ToString("G").Equals(oldLimitStr) == false)
                                    {
                                        var sourceMax = limitInfo.MaxSafe;
                                        var sourceMin = limitInfo.MinSafe;

                                        // Here the value is checked against the hard limits
                                        // instead of LimitWithinBounds. A missing MinSafe or
                                        // MaxSafe means no bound on that side. With hard limits 0
                                        // and 100, an entry of 120 is dropped, while 80 goes on to
                                        // the conflict check.
                                        if ((sourceMin == null) || (sourceMax == null) ||
                                            ((retLimit >= sourceMin) && (retLimit <= sourceMax)))
                                        {
                                            // Same floating-point or decimal conflict check as the
                                            // validated path, followed by the same write and
                                            // MinWeakHex notification.
                                            if (IsFloatingPoint())
                                            {
                                                if (retLimit > limitInfo.MaxWeak)
                                                {
                                                    if (MessageBox.Show(VariableServices.Properties.Resources.VariableProperties_LimitConflict_MinWeak_Limit_Is_To_High_Text,
                                                        VariableServices.Properties.Resources.VariableProperties_LimitConflict_Header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                    {
                                                        limitChangeIsAllowed = true;
                                                    }
                                                }
                                                else
                                                {
                                                    limitChangeIsAllowed = true;
                                                }
                                            }
                                            else
                                            {
                                                decimal minWeakVal = Convert.ToDecimal(retLimit);
                                                decimal maxWeakVal = Convert.ToDecimal(limitInfo.MaxWeak);
                                                if (minWeakVal > maxWeakVal)
                                                {
                                                    if (MessageBox.Show(VariableServices.Properties.Resources.VariableProperties_LimitConflict_MinWeak_Limit_Is_To_High_Text,
                                                        VariableServices.Properties.Resources.VariableProperties_LimitConflict_Header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                    {
                                                        limitChangeIsAllowed = true;
                                                    }
                                                }
                                                else
                                                {
                                                    limitChangeIsAllowed = true;
                                                }
                                            }

                                            if (limitChangeIsAllowed == true)
                                            {
                                                limitInfo.MinWeak = retLimit;
                                                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MinWeakHex"));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns the weak minimum value of the variable (in case of curves or maps only the minimum value of the function 
        /// value is returned) in hexadecimal string format. The boundaries are read out from the pc, or if not available from an ecu file.
        /// </summary>
        [SortOrder(48)]
        [LocalizableCategoryAttribute("VariableProperties_LimitsCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", -1)]
        [LocalizableDisplayName("VariableProperties_MinWeakHex_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_MinWeakHex_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [Browsable(false)]
        public string MinWeakHex
        {
            get
            {
                // Always formats through the instance method ConvertLimitStringHex, whatever the
                // conversion type. This is the property named by the event that the MinWeak setter
                // raises after a write.
                IVDVariableLimitInfo limitInfo = this.innerVariable.LimitInfo;
                DisplayStringConversion DSConvert = new DisplayStringConversion();
                return DSConvert.ConvertLimitStringHex(this.innerVariable, limitInfo.MinWeak);
            }
        }

        /// <summary>
        ///     Returns the weak maximum value of the variable (in case of curves or maps only the maximum value
        ///     of the function value is returned). The boundaries are read out from the pc, or if not available
        ///     from an ecu file.
        /// </summary>
        [SortOrder(47)]
        [LocalizableCategoryAttribute("VariableProperties_LimitsCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", -1)]
        [LocalizableDisplayName("VariableProperties_MaxWeak_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_MaxWeak_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [OwnerDrawCell(typeof(OwnerDrawLimitCell))]
        [HelpID(16781376)]
        public string MaxWeak
        {
            get
            {
                // Mirrors the MinWeak getter: the same conversion-type test picks
                // ConvertLimitStringSourceHex or general format, here applied to the weak maximum.
                IVDVariableLimitInfo limitInfo = this.innerVariable.LimitInfo;
                string retVal = string.Empty;
                if (innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionNumeric || 
                    innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionString)
                {
                    retVal = DisplayStringConversion.ConvertLimitStringSourceHex(this.innerVariable, limitInfo.MaxWeak);
                }
                else
                {
                    retVal = String.Format("{0:G}", limitInfo.MaxWeak);
                }
                return retVal;
            }
            set
            {
                // Mirrors the MinWeak setter step for step with the roles swapped. The conflict
                // fires when the new maximum lies below MinWeak, the message is the "too low"
                // text, the write targets MaxWeak and the event names MaxWeakHex. The catch-all
                // below likewise drops every exception.
                try
                {
                    bool limitChangeIsAllowed = false;
                    if (this.innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionNumeric ||
                        this.innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionString)
                    {
                        IVDVariableLimitInfo limitInfo = this.innerVariable.LimitInfo;
                        string oldLimitStr = String.Format("{0:G}", limitInfo.MaxWeak);
                        // As in the MinWeak setter, numeric and string conversions parse with
                        // ConvertStringToNumber and validate through IsValidAndWithinBoundsSource
                        // with both text and number.
                        double retLimit = DisplayStringConversion.ConvertStringToNumber(value);
                        string newLimitStr = String.Format("{0:G}", retLimit);

                        if (IsValidAndWithinBoundsSource(value, retLimit))
                        {
                            // only set limits if there is a value change
                            if (oldLimitStr.Equals(newLimitStr) == false)
                            {
                                // Decimal comparison against MinWeak. A new maximum of 5 with a
                                // weak minimum of 10 opens the Yes/No box, and only Yes writes 5.
                                // A value outside the decimal range throws here and is dropped by
                                // the catch.
                                decimal maxWeakVal = Convert.ToDecimal(retLimit);
                                decimal minWeakVal = Convert.ToDecimal(limitInfo.MinWeak);
                                if (maxWeakVal < minWeakVal)
                                {
                                    if (MessageBox.Show(VariableServices.Properties.Resources.VariableProperties_LimitConflict_MaxWeak_Limit_Is_To_Low_Text,
                                        VariableServices.Properties.Resources.VariableProperties_LimitConflict_Header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        limitChangeIsAllowed = true;
                                    }
                                }
                                else
                                {
                                    limitChangeIsAllowed = true;
                                }

                                if (limitChangeIsAllowed)
                                {
                                    limitInfo.MaxWeak = retLimit;
                                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxWeakHex"));
                                }
                            }
                        }
                    }
                    else
                    {
                        double retLimit = 0;
                        double.TryParse(value, out retLimit);
                        IVDVariableLimitInfo limitInfo = this.innerVariable.LimitInfo;
                        string oldLimitStr = String.Format("{0:G}", limitInfo.MaxWeak);

                        // Other conversion types parse with double.TryParse and check the number
                        // with LimitWithinBounds; a failure falls through to the
                        // internal-conversion path below.
                        if (IsValidAndWithinBounds(value, out retLimit))
                        {
                            // only set limits in case of real change
                            if (retLimit.ToString("G").Equals(oldLimitStr) == false)
                            {
                                // Floating-point base types compare with MinWeak as doubles and
                                // integral or unknown types as decimals, the same split the
                                // MinWeak setter uses.
                                if (IsFloatingPoint())
                                {
                                    if (retLimit < limitInfo.MinWeak)
                                    {
                                        if (MessageBox.Show(VariableServices.Properties.Resources.VariableProperties_LimitConflict_MaxWeak_Limit_Is_To_Low_Text,
                                            VariableServices.Properties.Resources.VariableProperties_LimitConflict_Header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            limitChangeIsAllowed = true;
                                        }
                                    }
                                    else
                                    {
                                        limitChangeIsAllowed = true;
                                    }
                                }
                                else
                                {
                                    decimal maxWeakVal = Convert.ToDecimal(retLimit);
                                    decimal minWeakVal = Convert.ToDecimal(limitInfo.MinWeak);
                                    if (maxWeakVal < minWeakVal)
                                    {
                                        if (MessageBox.Show(VariableServices.Properties.Resources.VariableProperties_LimitConflict_MaxWeak_Limit_Is_To_Low_Text,
                                            VariableServices.Properties.Resources.VariableProperties_LimitConflict_Header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            limitChangeIsAllowed = true;
                                        }
                                    }
                                    else
                                    {
                                        limitChangeIsAllowed = true;
                                    }
                                }

                                if (limitChangeIsAllowed == true)
                                {
                                    limitInfo.MaxWeak = retLimit;
                                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxWeakHex"));
                                }
                            }
                        }
                        else
                        {
                            // Second check for internal conversions, taken only when the text
                            // parses and the calculator exists and reports VDCalculatorNoError
                            // from IsConvertedToSourcePossible.
                            if (innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionInternal &&
                                double.TryParse(value, out retLimit))
                            {
                                IVDInternalCalculator internalCalculator = innerVariable.Scaling.Calculator;
                                if ((internalCalculator != null) && (internalCalculator.IsConvertedToSourcePossible() ==
                                                                     (int) VDCalculatorErrorConstants.VDCalculatorNoError))
                                {
                                    // only if a new value has to be set
                                    if (retLimit.ToString("G").Equals(oldLimitStr) == false)
                                    {
                                        var sourceMax = limitInfo.MaxSafe;
                                        var sourceMin = limitInfo.MinSafe;

                                        // A null hard limit removes the bound on its side;
                                        // otherwise the new maximum must lie within MinSafe and
                                        // MaxSafe, both inclusive, before the conflict check runs.
                                        if ((sourceMin == null) || (sourceMax == null) ||
                                            ((retLimit >= sourceMin) && (retLimit <= sourceMax)))
                                        {
                                            if (IsFloatingPoint())
                                            {
                                                if (retLimit < limitInfo.MinWeak)
                                                {
                                                    if (MessageBox.Show(VariableServices.Properties.Resources.VariableProperties_LimitConflict_MaxWeak_Limit_Is_To_Low_Text,
                                                        VariableServices.Properties.Resources.VariableProperties_LimitConflict_Header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                    {
                                                        limitChangeIsAllowed = true;
                                                    }
                                                }
                                                else
                                                {
                                                    limitChangeIsAllowed = true;
                                                }
                                            }
                                            else
                                            {
                                                decimal maxWeakVal = Convert.ToDecimal(retLimit);
                                                decimal minWeakVal = Convert.ToDecimal(limitInfo.MinWeak);
                                                if (maxWeakVal < minWeakVal)
                                                {
                                                    if (MessageBox.Show(VariableServices.Properties.Resources.VariableProperties_LimitConflict_MaxWeak_Limit_Is_To_Low_Text,
                                                        VariableServices.Properties.Resources.VariableProperties_LimitConflict_Header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                    {
                                                        limitChangeIsAllowed = true;
                                                    }
                                                }
                                                else
                                                {
                                                    limitChangeIsAllowed = true;
                                                }
                                            }

                                            if (limitChangeIsAllowed == true)
                                            {
                                                // After the user confirms or no conflict exists, the
                                                // maximum is written and MaxWeakHex is announced,
                                                // exactly as on the validated path.
                                                limitInfo.MaxWeak = retLimit;
                                                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxWeakHex"));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Parses with double.TryParse under the current culture and, on success, lets
        /// DisplayStringConversion.LimitWithinBounds decide against the variable. retLimit receives
        /// the parsed number, or 0 when parsing fails, because an out parameter must be assigned on
        /// every path.
        /// </summary>
        private bool IsValidAndWithinBounds(string value, out double retLimit)
        {
            bool isValid = false;
            double limit;
            if (double.TryParse(value, out limit))
            {
                retLimit = limit;
                var dsConvert = new DisplayStringConversion();
                isValid = dsConvert.LimitWithinBounds(this.innerVariable, retLimit);
            }   
            else
            {
                retLimit = 0;
            }
            return isValid;
        }

        /// <summary>
        /// Unlike IsValidAndWithinBounds, this helper does no parsing: the caller passes the number
        /// it already parsed along with the raw text, and LimitValidAndWithinBoundsSource makes the
        /// whole decision.
        /// </summary>
        private bool IsValidAndWithinBoundsSource(string value, double limit)
        {
            var dsConvert = new DisplayStringConversion();
            return dsConvert.LimitValidAndWithinBoundsSource(this.innerVariable, limit, value);
        }
        /// <summary>
        /// Returns the weak maximum value of the variable (in case of curves or maps only the maximum value of the function 
        /// value is returned) in hexadecimal string format. The boundaries are read out from the pc, or if not available from an ecu file.
        /// </summary>
        [SortOrder(46)]
        [LocalizableCategoryAttribute("VariableProperties_LimitsCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", -1)]
        [LocalizableDisplayName("VariableProperties_MaxWeakHex_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_MaxWeakHex_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [Browsable(false)]
        public string MaxWeakHex
        {
            get
            {
                // Counterpart of MinWeakHex: hex formatting of the weak maximum for every
                // conversion type, named by the event the MaxWeak setter raises.
                IVDVariableLimitInfo limitInfo = this.innerVariable.LimitInfo;
                DisplayStringConversion DSConvert = new DisplayStringConversion();
                return DSConvert.ConvertLimitStringHex(this.innerVariable, limitInfo.MaxWeak);
            }
        }
        
        /// <summary>
        ///     Returns the minimum value of the variable (in case of curves or maps only the minimum value
        ///     of the function value is returned). The boundaries are read out from the pc, or if not available
        ///     from an ecu file.
        /// </summary>
        [SortOrder(45)]
        [LocalizableCategoryAttribute("VariableProperties_LimitsCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", -1)]
        [LocalizableDisplayName("VariableProperties_Min_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Min_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [OwnerDrawCell(typeof(OwnerDrawLimitCell))]
        [HelpID(16781377)]
        public string Min
        {
            get
            {
                // Reading Min has a side effect: when a hard minimum exists its value is stored in
                // minOrig, so MinOrig reports the result of the last Min read rather than a fresh
                // query.
                var min = this.innerVariable.LimitInfo.MinSafe;
                string retVal = string.Empty;
                if (min != null)
                {
                    this.minOrig = (double) min;
                    // Same formatting split as the weak limits: numeric and string conversions use
                    // ConvertLimitStringSourceHex, and all others use general format under the
                    // current culture.
                    if (innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionNumeric ||
                        innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionString)
                    {
                        retVal = DisplayStringConversion.ConvertLimitStringSourceHex(this.innerVariable,
                            this.minOrig);
                    }
                    else
                    {
                        retVal = String.Format("{0:G}", this.minOrig);
                    }
                    return retVal;
                }
                else
                {
                    // No hard minimum gives null, so the row stays empty and minOrig keeps its
                    // earlier value.
                    return null;
                }
            }
        }

        /// <summary>
        ///     Returns the minimum value of the variable (in case of curves or maps only the minimum value
        ///     of the function value is returned). The boundaries are read out from the pc, or if not available
        ///     from an ecu file.
        /// </summary>
        [SortOrder(44)]
        [LocalizableCategoryAttribute("VariableProperties_LimitsCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", -1)]
        [LocalizableDisplayName("VariableProperties_MinHex_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_MinHex_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [Browsable(false)]
        public string MinHex
        {
            get
            {
                // Returns null under the same condition as Min, but never touches minOrig; the
                // non-null value is always formatted by ConvertLimitStringHex.
                var min = this.innerVariable.LimitInfo.MinSafe;
                if (min != null)
                {
                    var DSConv = new DisplayStringConversion();
                    return DSConv.ConvertLimitStringHex(this.innerVariable, (double) min);
                }
                else
                {
                    return null;   
                }
            }
        }

        /// <summary>
        ///     Returns the maximum value of the variable (in case of curves or maps only the maximum value
        ///     of the function value is returned). The boundaries are read out from the pc, or if not available
        ///     from an ecu file.
        /// </summary>
        [SortOrder(43)]
        [LocalizableCategoryAttribute("VariableProperties_LimitsCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", -1)]
        [LocalizableDisplayName("VariableProperties_Max_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Max_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [OwnerDrawCell(typeof(OwnerDrawLimitCell))]
        [HelpID(16781378)]
        public string Max
        {
            get
            {
                // Mirrors Min: a present hard maximum is stored in maxOrig and formatted by
                // conversion type; a missing one gives null and leaves maxOrig unchanged.
                var max = this.innerVariable.LimitInfo.MaxSafe;
                string retVal = string.Empty;
                if (max != null)
                {
                    this.maxOrig = (double) max;
                    if (innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionNumeric ||
                        innerVariable.Scaling.ConversionType == VDConversionTypeConstants.VDConversionString)
                    {
                        retVal = DisplayStringConversion.ConvertLimitStringSourceHex(this.innerVariable, this.maxOrig);
                    }
                    else
                    {
                        retVal = String.Format("{0:G}", this.maxOrig);
                    }
                    return retVal;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        ///     Returns the maximum value of the variable (in case of curves or maps only the maximum value
        ///     of the function value is returned). The boundaries are read out from the pc, or if not available
        ///     from an ecu file.
        /// </summary>
        [SortOrder(42)]
        [LocalizableCategoryAttribute("VariableProperties_LimitsCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", -1)]
        [LocalizableDisplayName("VariableProperties_MaxHex_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_MaxHex_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [Browsable(false)]
        public string MaxHex
        {
            get
            {
                // Hex counterpart of Max, with the same null rule and no side effect on maxOrig.
                var max = this.innerVariable.LimitInfo.MaxSafe;
                if (max != null)
                {
                    var DSConv = new DisplayStringConversion();
                    return DSConv.ConvertLimitStringHex(this.innerVariable, (double) max);
                }
                else
                {
                    return null;   
                }
            }
        }
        #endregion

        #region INotifyPropertyChanged members
        [Browsable(false)]
        public INotifyPropertyValueChangedContext Context
        {
            // Returns this same instance as the notification context, so handlers that receive the
            // context reach this wrapper and through it the wrapped variable.
            get { return this; }
        }

        /// <summary>
        /// Both value-change callbacks are empty. Everything that happens when a weak limit is
        /// edited is done inside the MinWeak and MaxWeak setters.
        /// </summary>
        public void PropertyValueChanged(PropertyValueChangedData data)
        {
        }

        public void PropertyValueChanging(PropertyValueChangedData data)
        {
        }

        /// <summary>
        /// Raised only by the MinWeak and MaxWeak setters, with the name of the matching hex
        /// property, and only after a limit was actually written.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        #endregion

        #region Fields
        /// <summary>
        /// The single source of every displayed value; null until set through the constructor or
        /// the InnerVariable setter.
        /// </summary>
        IVDVariable innerVariable;

        double minWeakOrig;
        double maxWeakOrig;
        /// <summary>
        /// Filled as a side effect of the Min and Max getters and exposed through MinOrig and
        /// MaxOrig.
        /// </summary>
        double minOrig;
        double maxOrig;
        #endregion

        private DataTypes.BaseType GetBaseType()
        {
            // VDdsUnknown is kept for any variable type the switch does not list. IsFloatingPoint
            // then answers false, which sends the limit setters to the decimal comparison.
            DataTypes.BaseType baseType = DataTypes.BaseType.VDdsUnknown;
            switch (InnerVariable.Type)
            {
                // Scalar-like types, text labels, unions and the fixed characteristic curve and
                // map carry their base type on the variable itself.
                case VDVariableTypeConstants.VDMeasurementLabel:
                case VDVariableTypeConstants.VDVariable:
                case VDVariableTypeConstants.VDScalarVariable:
                case VDVariableTypeConstants.VDScalar:
                case VDVariableTypeConstants.VDAsciiLabel:
                case VDVariableTypeConstants.VDAsciiVariable:
                case VDVariableTypeConstants.VDVariableUnion:
                case VDVariableTypeConstants.VDFixedCharactericCurve:
                case VDVariableTypeConstants.VDFixedCharactericMap:
                    baseType = InnerVariable.BaseType;
                    break;
                // Curves, maps and cuboids take the base type of their function values. Each
                // explicit cast throws InvalidCastException if the object does not implement the
                // matching interface; inside the limit setters the catch then drops the edit.
                case VDVariableTypeConstants.VDCurve:
                    baseType = ((IVDCurve) InnerVariable).FunctionValues.BaseType;
                    break;
                case VDVariableTypeConstants.VDMap:
                    baseType = ((IVDMap) InnerVariable).FunctionValues.BaseType;
                    break;
                case VDVariableTypeConstants.VDCuboid:
                    baseType = ((IVDCuboid) InnerVariable).FunctionValues.BaseType;
                    break;
            }

            return baseType;
        }

        private bool IsFloatingPoint()
        {
            bool isFloatingPoint;
            DataTypes.BaseType baseTypeToCheck = GetBaseType();
            // Six base types count as floating point: float and double, their IEEE variants, and
            // the 32-bit and 64-bit little-endian floats. Every other type, including unknown, is
            // treated as integral, so its limits are compared as decimals.
            if ((baseTypeToCheck == DataTypes.BaseType.VDFloat) || (baseTypeToCheck == DataTypes.BaseType.VDFloatIEEE) ||
                (baseTypeToCheck == DataTypes.BaseType.VDDouble) || (baseTypeToCheck == DataTypes.BaseType.VDDoubleIEEE) ||
                (baseTypeToCheck == DataTypes.BaseType.VDFloat32LittleEndian) ||
                (baseTypeToCheck == DataTypes.BaseType.VDFloat64LittleEndian))
            {
                isFloatingPoint = true;
            }
            else
            {
                isFloatingPoint = false;
            }

            return isFloatingPoint;
        }
    }
}
