/*
 * Models one wildcard filter condition: the variable information column to test, the wildcard
 * pattern, and whether matching is case-sensitive. Property setters raise change notifications so
 * editors refresh. The browsable ColumnString maps between localized column descriptions and the
 * Column enum and sends its writes through Column's validation. CreateFilter turns the current
 * state into a FilterVariableByInformationWildcardClass object, mapping the column and copying the
 * pattern, logical operator, inversion and case flag. GetObjectData and the protected constructor
 * write and read the same three keys after the base state.
 */
using System;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.Common.VDFilterServices;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    [Guid("7CE14EB8-72FC-422E-9989-D5FA292C44ED"), ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public class VariableWildcardFilterCondition : LogicalCondition, IVsVariableWildcardFilterCondition, ISerializable
    {
        /// <summary>
        /// Column of variable information that the pattern is applied to; the Column setter keeps
        /// it from becoming Unknown.
        /// </summary>
        private VsVariableWildcardFilterColumns column;
        /// <summary>
        /// Pattern text; while it is null or empty, CreateFilter returns a filter left at its
        /// defaults.
        /// </summary>
        private string wildcard;
        /// <summary>
        /// Case-sensitivity switch; the public constructor leaves it at false.
        /// </summary>
        private bool matchCase;

        /// <summary>
        /// Starts on the Name column with an empty pattern, so a new condition yields no configured
        /// filter until a pattern is set.
        /// </summary>
        public VariableWildcardFilterCondition(VariableWildcardFilterConditionType type) : base(type)
        {
            this.column = VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnName;
            this.wildcard = string.Empty;
        }

        /// <summary>
        /// Reads back the values that GetObjectData stores under the keys column, wildcard and
        /// matchCase; the version check pairs with the version 1 written there.
        /// </summary>
        protected VariableWildcardFilterCondition(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            info.CheckVersion(1, true);
            this.column = (VsVariableWildcardFilterColumns)info.GetValue("column", typeof(VsVariableWildcardFilterColumns));
            this.wildcard = info.GetString("wildcard");
            this.matchCase = (bool)info.GetValue("matchCase", typeof(bool));
        }
              

        /// <summary>
        /// The column of the VS data the logical condition works on.
        /// </summary>
        /// <remarks>
        /// This property is mainly used internally but provides also information at a higher level.
        /// </remarks>
        [Browsable(false)]               
        public VsVariableWildcardFilterColumns Column
        {
            get { return this.column; }
            set
            {
                // Unknown is rejected with an ArgumentException and no notification. Any other
                // value is stored and both Column and ConditionText are announced, because the
                // text embeds the column description.
                if (value != VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnUnknown)
                {
                    this.column = value;
                    this.OnPropertyChanged("Column");
                    this.OnPropertyChanged("ConditionText");
                }
                else
                {
                    throw new System.ArgumentException("VsVariableWildcardFilterColumns.None is not a valid value.");
                }
            }
        }

        /// <summary>
        /// String representation of the selected column.
        /// </summary>
        [Browsable(true)]
        [TypeConverter(typeof(VariableWildcardColumnsTypeConverter))]
        [LocalizableCategory("FilterExpressions_WildcardFilterPropertyCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDisplayName("FilterExpressions_WildcardFilterColumnPropertyName", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("FilterExpressions_WildcardFilterColumnPropertyDescription", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781314)]        
        public string ColumnString
        {           
            get
            {
                // Shows the localized description of the current column, which is the same text
                // the grid drop-down lists.
                return EnumCollectionValueConverter.GetLocalizableEnumValueDescription(typeof(VsVariableWildcardFilterColumns), this.Column);
            }
            set
            {
                // Maps the chosen description back to an enum value and assigns it through Column,
                // so validation and notifications apply here too; a description that maps to
                // Unknown throws.
                this.Column = (VsVariableWildcardFilterColumns)EnumCollectionValueConverter.GetEnumValueFromLocalizableDescription(typeof(VsVariableWildcardFilterColumns), value);               
            }
        }

        /// <summary>
        /// The wildcard expression.
        /// </summary>
        [Browsable(true)]
        [LocalizableCategory("FilterExpressions_WildcardFilterPropertyCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDisplayName("FilterExpressions_WildcardFilterWildcardPropertyName", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("FilterExpressions_WildcardFilterWildcardPropertyDescription", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781315)]
        public string Wildcard
        {
            get
            {
                return this.wildcard;
            }
            set
            {
                // Null is stored as is; ConditionText is announced as well because it includes the
                // pattern.
                this.wildcard = value;
                this.OnPropertyChanged("Wildcard");
                this.OnPropertyChanged("ConditionText");
            }
        }

        /// <summary>
        /// A boolean value indicating whether the comparison of the wildcard expression is case-sensitive.
        /// </summary>
        [Browsable(true)]
        [LocalizableCategory("FilterExpressions_WildcardFilterPropertyCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDisplayName("FilterExpressions_WildcardFilterMatchCasePropertyName", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("FilterExpressions_WildcardFilterMatchCasePropertyNameDescription", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781316)]
        public bool MatchCase
        {
            get
            {
                return matchCase;
            }
            set
            {
                // Only MatchCase is announced; ConditionText does not include the case setting.
                matchCase = value;
                this.OnPropertyChanged("MatchCase");
            }
            
        }            

        /// <summary>
        /// Creates an IVDFilterVariableByInformationWildcard filter object from the specified condition. 
        /// </summary>
        /// <returns>The created IVDFilterVariableByInformationWildcard filter object.</returns>
        public IVDFilter CreateFilter()
        {
            // The object is created before any checks, so a disabled condition or a null or empty
            // pattern still returns a filter, left at the defaults of the new object.
            IVDFilterVariableByInformationWildcard filterObject = new FilterVariableByInformationWildcardClass();           
            if (Enabled == true && (string.IsNullOrEmpty(this.Wildcard) == false))
            {
                // Each listed column maps to the matching VDFS variable information value; Unknown
                // or any other value reaches default and throws ArgumentOutOfRangeException.
                switch (this.Column)
                {
                    case VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnDescription:
                        filterObject.VariableInformations = VDFSVariableInformations.VDFSVariableInformationDescription;
                        break;
                    case VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnUnit:
                        filterObject.VariableInformations = VDFSVariableInformations.VDFSVariableInformationUnit;
                        break;
                    case VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnMinimum:
                        filterObject.VariableInformations = VDFSVariableInformations.VDFSVariableInformationMinimum;
                        break;
                    case VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnMaximum:
                        filterObject.VariableInformations = VDFSVariableInformations.VDFSVariableInformationMaximum;
                        break;
                    case VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnName:
                        filterObject.VariableInformations = VDFSVariableInformations.VDFSVariableInformationName;
                        break;
                    case VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnOperation:
                        filterObject.VariableInformations = VDFSVariableInformations.VDFSVariableInformationOperation;
                        break;
                    case VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnType:
                        filterObject.VariableInformations = VDFSVariableInformations.VDFSVariableInformationType;
                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
                filterObject.Wildcard = this.Wildcard;
                // The condition's logical operator is cast straight to the VDFS operator enum,
                // which relies on both enums sharing numeric values.
                filterObject.LogicalOperator = (VDFSLogicalOperators)this.LogicalOperator;
                // Inversion is expressed by making the filter match on a false result, not by
                // changing the pattern; without inversion MatchValue keeps its default.
                if (this.Inverted == true)
                {
                    filterObject.MatchValue = VDFilterResult.VDFilterResultFalse;
                }
                // Example: Enabled, Column Name, Wildcard "*Speed*", MatchCase false and Inverted
                // true give VariableInformations Name, Wildcard "*Speed*", MatchValue False and
                // the case-sensitive bit cleared.
                if (this.MatchCase == true)
                {
                    // Only the case-sensitive bit is set or cleared; other bits in Flags keep
                    // their values.
                    filterObject.Flags |= (uint)VDVariableFilterFlags.VDVariableFilterFlagCaseSensitive;
                }
                else
                {
                    // clear flag
                    filterObject.Flags &= ~(uint)VDVariableFilterFlags.VDVariableFilterFlagCaseSensitive;
                }
            }
            return filterObject;
        }

        /// <summary>
        /// Describes the condition textual representation better as the DescriptionAttribute. Can be used as tooltip.
        /// </summary>        
        /// <remarks>
        /// This property is mainly used internally but provides also information at a higher level.
        /// </remarks>
        [Browsable(false)]        
        public override string ConditionText
        {
            get
            {
                string notOperator = string.Empty;
                string columnString = string.Empty;
                // The column part stays empty for Unknown, which can only arrive through the
                // deserialization constructor, since the Column setter rejects it.
                if (Column != VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnUnknown)
                {
                    columnString = EnumCollectionValueConverter.GetLocalizableEnumValueDescription(this.column.GetType(), this.column);
                }
                if (Inverted)
                {
                    notOperator = NotOperator + " ";
                }
                // The template is filled with the column text, then the not operator plus a space
                // when inverted, then the raw wildcard; for example, Name, inverted and "*Speed*"
                // give the Name description, NotOperator and a space, and *Speed*.
                return string.Format(torneTec.Common.VariableServices.Properties.Resources.FilterExpressions_WildcardFilteConditionTextTemplate, columnString, notOperator, wildcard);
            }
        }

        /// <summary>
        /// Called during serialization by the VSM API to create a serilization info object (write). 
        /// This API can be called by clients but this should be forseen in some kind of custom save interface because there is no reason to serialize custom data into the project files. 
        /// The method is defined in <see cref="ISerializable"/>.
        /// </summary>
        /// <param name="info">A <see cref="SerializationInfo"/> object with data about the serialized data.</param>
        /// <param name="context">A <see cref="StreamingContext"/> object holding key values with infos about the streaming context.</param>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base state is written first, then version 1 and the three fields under the keys the
            // protected constructor reads. The class lists ISerializable itself, so this method,
            // not the hidden base one, answers the interface call.
            base.GetObjectData(info, context);
            info.AddValue(ExtensionMethods.Version, 1);                   

            info.AddValue("column", this.column);
            info.AddValue("wildcard", this.wildcard);
            info.AddValue("matchCase", this.matchCase);
        }
    }
}
