using System;
using System.ComponentModel;
using System.Drawing.Design;

using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using torneTec.Common.BasicVarDesc;
using Appearance = torneTec.Visualization.PropertyGrid.Appearance;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// This class represents the GridCalculatedVariable from prototype pattern
    /// </summary>
    [TypeConverter(typeof(RemoveTypeConverter))]
    public class GridCalculatedVariable : GridVariable
    {
        /// <summary>
        /// inner object of <see cref="GridCalculatedVariable"/>
        /// </summary>
        private IVDVirtualVariable innerCalculatedVariable;

        #region Properties
        /// <summary>
        /// This property will return the inner calculated variable
        /// </summary>
        [Browsable(false)]
        public IVDVirtualVariable InnerCalculatedVariable
        {
            get
            {
                return innerCalculatedVariable;
            }
        }

        /// <summary>
        /// This property will return the Inner Calculated Variable Formula mapping
        /// </summary>
        [SortOrder(29)]
        [LocalizableCategory(@"VariableProperties_FormulaCategory", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices", 3), LocalizableDisplayName(@"VariableProperties_Formula_Name", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices"), LocalizableDescription(@"VariableProperties_Formula_Description", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices")]
        [HelpID(16781326)]
        public string Formula
        {
            get
            {
                // This cast to IVDFormula is a direct cast, so it throws if Formula is some other
                // type.
                return ((IVDFormula)innerCalculatedVariable.Formula).Name;
            }
        }

        /// <summary>
        /// This property will return the Inner Calculated Variable Formula Description mapping
        /// </summary>
        [SortOrder(28)]
        [LocalizableCategory(@"VariableProperties_FormulaCategory", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices", 3), LocalizableDisplayName(@"VariableProperties_FormulaDescription_Name", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices"), LocalizableDescription(@"VariableProperties_FormulaDescription_Description", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices")]
        [Editor(typeof(MultiLineStringROUITypeEditor), typeof(UITypeEditor)), Appearance.UIAppearance(typeof(ReadOnlyAppearance), Appearance.UIAppearanceTarget.Property), HelpID(16781327)]
        public string FormulaDescription
        {
            get
            {
                // Both parts are tested, so a formula with only a description or only a formula
                // text still shows; when both are empty the grid gets null instead of a bare line
                // break.
                if ((((IVDFormula)innerCalculatedVariable.Formula).Description.Length != 0) || (((IVDFormula)innerCalculatedVariable.Formula).Formula.Length != 0))
                {
                    // The description comes first, then a blank line, then the formula text. For
                    // example "Sum of A and B" and "A+B" give "Sum of A and B", an empty line, and
                    // then "A+B".
                    return ((IVDFormula)InnerCalculatedVariable.Formula).Description + "\r\n\r\n" + ((IVDFormula)innerCalculatedVariable.Formula).Formula;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// This property will return the Inner Calculated Variable Formula Description mapping for tooltip
        /// </summary>
        [Browsable(false)]
        public string FormulaDescriptionToolTip
        {
            get
            {
                return FormulaDescription;
            }
        }

        /// <summary>
        /// This property will return the Inner Calculated Variable Input Signals mapping
        /// </summary>
        [SortOrder(27)]
        [LocalizableCategory(@"VariableProperties_FormulaCategory", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices", 3), LocalizableDisplayName(@"VariableProperties_InputSignals_Name", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices"), LocalizableDescription(@"VariableProperties_InputSignals_Description", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices")]
        [Editor(typeof(MultiLineStringROUITypeEditor), typeof(UITypeEditor)), Appearance.UIAppearance(typeof(ReadOnlyAppearance), Appearance.UIAppearanceTarget.Property), HelpID(16781328)]
        public string InputSignals
        {
            get
            {
                string nameList = string.Empty;

                IVDVariableDescription variableDescription = innerCalculatedVariable.VariableDescription;
                // Signal text is built only when there is at least one input signal and a variable
                // description to resolve them against. Otherwise the empty string from above is
                // returned, not null.
                if ((innerCalculatedVariable.InputSignals.Count != 0) && (variableDescription != null))
                {
                    DisplayStringConversion displayString = new DisplayStringConversion();
                    nameList = displayString.GetInputSignalText(innerCalculatedVariable.InputSignals, variableDescription);
                }
                // The result is null only if GetInputSignalText returns null. An empty string
                // passes through unchanged.
                if (nameList != null)
                {
                    return nameList;
                }
                return null;
            }
        }

        /// <summary>
        /// This property will return the Inner Calculated Variable Input Signals mapping for tooltip
        /// </summary>
        [Browsable(false)]
        public string InputSignalsToolTip
        {
            get
            {
                return InputSignals;
            }
        }

        /// <summary>
        /// This property will return the Inner Calculated Variable Output Signals mapping
        /// </summary>
        [SortOrder(26)]
        [LocalizableCategory(@"VariableProperties_OutputsCategory", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices", 2), LocalizableDisplayName(@"VariableProperties_OutputSignals_Name", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices"), LocalizableDescription(@"VariableProperties_OutputSignals_Description", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices")]
        [Editor(typeof(MultiLineStringROUITypeEditor), typeof(UITypeEditor)), Appearance.UIAppearance(typeof(ReadOnlyAppearance), Appearance.UIAppearanceTarget.Property), HelpID(16781329)]
        public string OutputSignals
        {
            get
            {
                string nameList = string.Empty;
                // Each output signal becomes one line of its value, a tab and dash, and its mode,
                // ending in CRLF. For example, a value of 5 in unconverted mode gives "5\t-
                // Source\r\n".
                foreach (IVDDependentSignal dependentSignal in innerCalculatedVariable.OutputSignals)
                {
                    nameList = nameList + dependentSignal.Value.ToString();
                    nameList = nameList + "\t-  ";
                    // Only vdUnconvertedSource is shown as "Source". Every other conversion mode
                    // is shown as "Converted".
                    if (dependentSignal.ConversionMode ==  VDDependentSignalConversionModes.vdUnconvertedSource)
                    {
                        nameList = nameList + "Source";
                    }
                    else
                    {
                        nameList = nameList + "Converted";
                    }
                    
                    nameList = nameList + "\r\n";
                }
                // nameList starts as an empty string and is only ever appended to, so this test
                // never fails. With no output signals the property returns an empty string, not
                // null.
                if (nameList != null)
                {
                    return nameList;
                }
                return null;
            }
        }

        /// <summary>
        /// This property will return the Inner Calculated Variable Output Signals mapping for tooltip
        /// </summary>
        [Browsable(false)]
        public string OutputSignalsToolTip
        {
            get
            {
                return OutputSignals;
            }
        }

        /// <summary>
        /// This property will return the Type of <see cref="GridCalculatedVariable"/> object
        /// </summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type
        {
            get
            {
                return innerCalculatedVariable.Type;
            }
        }

        /// <summary>
        /// This property will return the BaseType of <see cref="GridCalculatedVariable"/> object
        /// </summary>
        [Browsable(false)]
        public DataTypes.BaseType BaseType
        {
            get
            {
                return innerCalculatedVariable.BaseType;
            }
        }

        /// <summary>
        /// This property will return the IFDataObject of <see cref="GridCalculatedVariable"/>
        /// </summary>
        [Browsable(false)]
        public IFDataObjects IFDataObjects
        {
            get
            {
                return innerCalculatedVariable.IFDataObjects;
            }
        }

        /// <summary>
        /// This property will return the FormatSpecificData of <see cref="GridCalculatedVariable"/> object
        /// </summary>
        [Browsable(false)]
        public IVDFSDataObject FormatSpecificObject
        {
            get
            {
                return innerCalculatedVariable.FormatSpecificObject;
            }
            set
            {
                innerCalculatedVariable.FormatSpecificObject = value;
            }
        }
        #endregion

        #region Contructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public GridCalculatedVariable()
            : base()
        {

        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="innerVariable"></param>
        [Browsable(false)]
        public GridCalculatedVariable(IVDVariable innerVariable)
            : base(innerVariable)
        {
            // The cast uses "as", so a variable that is not an IVDVirtualVariable leaves the field
            // null. The formula and signal getters then throw, and the parameterless constructor
            // never sets the field either.
            this.innerCalculatedVariable = innerVariable as IVDVirtualVariable;
        }
        #endregion
    }
}
