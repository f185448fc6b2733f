using torneTec.Common.BasicVarDesc;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.Common.VDFilterServices;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>
    /// Filter condition that selects variables by kind. The chosen kinds live in an observable
    /// collection whose changes re-raise ConditionText, so a property grid showing the text stays
    /// current.
    /// </summary>
    [Guid("10C6212E-F9EA-4C1B-A0C0-38180B02761F"), ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public class VariableTypeFilterCondition : LogicalCondition, IVsVariableTypeFilterCondition, ISerializable, torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces.IHierarchicalStringList
    {
        /// <summary>
        /// Owned by this condition. It is replaced only by the deserialization constructor, which
        /// must then re-attach the change handler.
        /// </summary>
        private IVsVariableTypes variableTypes = new VariableTypes();
        /// <summary>
        /// Cache for the Nodes tree. It is built on the first read with an empty list and is never
        /// rebuilt afterwards.
        /// </summary>
        private List<torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces.IHierarchicalStringList> nodes = new List<torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces.IHierarchicalStringList>();

        /// <summary>
        /// The handler is attached only when the collection is the concrete VariableTypes, because
        /// the IVsVariableTypes interface offers no change event.
        /// </summary>
        public VariableTypeFilterCondition(VariableTypeFilterConditionType type)
            : base(type)
        {
            VariableTypes variableTypesCollection = this.variableTypes as VariableTypes;
            if (variableTypesCollection != null)
            {
                variableTypesCollection.CollectionChanged += this.VariableTypesCollectionChanged;
            }
        }


        /// <summary>
        /// De-serialization constructor (needed because of ISerializable).
        /// </summary>
        protected VariableTypeFilterCondition(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Only version 1 is accepted. The key must match the one written in GetObjectData.
            info.CheckVersion(1, true);

            // The stored collection replaces the one created by the field initializer. The handler
            // below therefore has to be attached to this new instance.
            this.variableTypes = (IVsVariableTypes)info.GetValue("variableTypes", typeof(IVsVariableTypes));

            VariableTypes variableTypesCollection = this.variableTypes as VariableTypes;
            if (variableTypesCollection != null)
            {
                variableTypesCollection.CollectionChanged += this.VariableTypesCollectionChanged;
            }
        }


        /// <summary>
        /// Maps the interface enum to the native filter enum one to one. Any value without a case,
        /// including VsVariableTypeUnknown, throws instead of producing a filter with an unknown
        /// type.
        /// </summary>
        private VDVariableTypeConstants GetVDVariableType(VsVariableTypeConstants enumValue)
        {
            VDVariableTypeConstants result = VDVariableTypeConstants.VDVariableTypeUnknown;
            switch (enumValue)
            {
                case VsVariableTypeConstants.VsVariableTypeAll:
                    result = VDVariableTypeConstants.VDVariableTypeAll;
                    break;
                case VsVariableTypeConstants.VsVariableTypeArray:
                    result = VDVariableTypeConstants.VDVariableTypeArray;
                    break;
                case VsVariableTypeConstants.VsVariableTypeConstant:
                    result = VDVariableTypeConstants.VDVariableTypeConstant;
                    break;
                case VsVariableTypeConstants.VsVariableTypeMeasurement:
                    result = VDVariableTypeConstants.VDVariableTypeMeasurement;
                    break;
                case VsVariableTypeConstants.VsVariableTypeParameter:
                    result = VDVariableTypeConstants.VDVariableTypeParameter;
                    break;
                case VsVariableTypeConstants.VsVariableTypeParameterReference:
                    result = VDVariableTypeConstants.VDVariableTypeParameterReference;
                    break;
                case VsVariableTypeConstants.VsVariableTypeVariable:
                    result = VDVariableTypeConstants.VDVariableTypeVariable;
                    break;
                case VsVariableTypeConstants.VsVariableTypeAnalogInOut:
                    result = VDVariableTypeConstants.VDVariableTypeAnalogInOut;
                    break;
                case VsVariableTypeConstants.VsVariableTypePWMIn:
                    result = VDVariableTypeConstants.VDVariableTypePWMIn;
                    break;
                case VsVariableTypeConstants.VsVariableTypePWMOut:
                    result = VDVariableTypeConstants.VDVariableTypePWMOut;
                    break;
                case VsVariableTypeConstants.VsVariableTypeDigitalInOut:
                    result = VDVariableTypeConstants.VDVariableTypeDigitalInOut;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("enumValue");
            }
            return result;
        }      
           
        /// <summary>
        /// The collection of specified variable types to be used for the filtering.
        /// </summary>
        [Browsable(true)]
        [Editor(typeof(DropDownTreeEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(EnumCollectionValueConverter))]
        [LocalizableCategory("FilterExpressions_VariableTypeFilterCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDisplayName("FilterExpressions_VariableTypePropertyName", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("FilterExpressions_VariableTypePropertyDescription", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781312)]
        public IVsVariableTypes VariableTypes
        {
            get { return this.variableTypes; }
        }

        /// <summary>
        /// Creates an IVDFilter filter object from the specified condition. 
        /// </summary>
        /// <returns>The created IVDFilter filter object.</returns>
        public IVDFilter CreateFilter()
        {
            // The result stays null when the condition is disabled, so callers must handle a
            // missing filter.
            IVDFilterConfig filterObject = null;
            if (this.Enabled == true)
            {
                int count = this.VariableTypes.Count;
                if (count > 0)
                {
                    // if there is just a single variable type we can use an IVDFilterVariableByType object, otherwise a filter group with multiple
                    // IVDFilterVariableByType objects
                    if (count == 1)
                    {
                        IVDFilterVariableByType variableTypeFilter = new FilterVariableByTypeClass();
                        variableTypeFilter.Type = this.GetVDVariableType(this.VariableTypes.Item(0));
                        filterObject = variableTypeFilter;
                    }
                    else
                    {
                        IVDFilterGroup filterGroup = new FilterGroupClass();
                        foreach (VsVariableTypeConstants type in this.VariableTypes)
                        {
                            IVDFilterVariableByType variableTypeFilter = new FilterVariableByTypeClass();
                            // Inside the group each member is joined by Or, so a variable matches
                            // if it has any of the selected kinds. The condition's own operator is
                            // applied to the group as a whole below.
                            variableTypeFilter.LogicalOperator = VDFSLogicalOperators.VDFSLogicalOperatorOr;
                            variableTypeFilter.Type = this.GetVDVariableType(type);
                            filterGroup.Filters.Add(variableTypeFilter);
                        }
                        filterObject = filterGroup;
                    }
                    // This joins the whole condition to its neighbours. It is set only when at
                    // least one type is selected.
                    filterObject.LogicalOperator = (VDFSLogicalOperators)this.LogicalOperator;
                }
                else
                {
                    // With no type selected, a default filter is returned with its type and
                    // operator left as the native object initializes them.
                    filterObject = new FilterVariableByTypeClass();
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
                // With no types and no inversion, both placeholders are filled with empty strings.
                string notOperator = string.Empty;
                string variableTypes = string.Empty;
                if (this.VariableTypes.Count > 0)
                {
                    variableTypes = this.VariableTypes.ToString();
                }
                if (Inverted)
                {
                    // Argument 0 is the NOT prefix and argument 1 is the type list. The resource
                    // template must keep this order.
                    notOperator = NotOperator + " ";
                }
                return string.Format(torneTec.Common.VariableServices.Properties.Resources.FilterExpressions_VariableTypeFilterConditionTextTemplate, notOperator, variableTypes);
            }
        }           

        /// <summary>
        /// Gets/sets a boolean value which indicates whether the logical condition should be considered with inversion.
        /// </summary>
        /// <remarks>
        /// This property is mainly used internally but provides also information at a higher level.
        /// </remarks>
        [Browsable(false)]        
        public override bool Inverted
        {
            get
            {
                return base.Inverted;
            }
            set
            {
                base.Inverted = value;
            }
        }

        /// <summary>
        /// Gets the name of the logical condition. Used as node text in drop down lists.
        /// </summary>
        /// <remarks>
        /// This property is mainly used internally but provides also information at a higher level.
        /// </remarks>
        [Browsable(false)]        
        public string Name
        {
            get { return string.Empty; }
        }        

        /// <summary>
        /// Gets a new instance of a list of <see cref="IHierarchicalStringList"/> containing the nodes of the logical condition. 
        /// The nodes and their children are arranged hierarchically. The list represents a view-model for selecting a condition. A receiver can display and format
        /// the data smarter by using the additional non-string types in this list.
        /// Every condition could contain a extra node list with the conditions. This is shown for collections of logical conditions for example. It is also possible 
        /// to add grand children.
        /// Sample:
        /// var rootNode -> nodes.Add(new HierarchicalStringList("root"));
        /// var child1 = new HierarchicalStringList("child 1");
        /// var child2 = new HierarchicalStringList("child 2");
        /// rootNode.Nodes.Add(child1);                         
        /// rootNode.Nodes.Add(child2);                           
        /// </summary>
        [Browsable(false)]        
        public List<torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces.IHierarchicalStringList> Nodes
        {
            get
            {
                if (this.nodes.Count == 0)
                {
                    // The tree is built only when the type is VariableTypeFilterConditionType. For
                    // any other type the list stays empty, and the build is retried on the next
                    // read.
                    var varTypeFilterCondType = this.Type as VariableTypeFilterConditionType;
                    if (varTypeFilterCondType != null)
                    {
                        // The two group headers carry VsVariableTypeUnknown as their value, so
                        // they cannot be told apart from a real selection by value.
                        var parentNode = new HierarchicalStringList(Common.VariableServices.Properties.Resources.FilterExpressions_VariableTypeFilterNodes_Parameters, VsVariableTypeConstants.VsVariableTypeUnknown);
                        this.nodes.Add(parentNode);
                        var dataNode = new HierarchicalStringList(Common.VariableServices.Properties.Resources.FilterExpressions_VariableTypeFilterNodes_Measurements, VsVariableTypeConstants.VsVariableTypeUnknown);
                        this.nodes.Add(dataNode);
                        // add parameter and data variables depending on the supported types that are set
                        var enumType = typeof(VsVariableTypeConstants);
                        foreach (VsVariableTypeConstants val in varTypeFilterCondType.SupportedTypes)
                        {
                            var localizedDescription = EnumCollectionValueConverter.GetLocalizableEnumValueDescription(enumType, val);
                            // Types that have no localized description are left out of the tree.
                            if (localizedDescription.Length > 0)
                            {
                                var attributes = enumType.GetField(val.ToString()).GetCustomAttributes(typeof(VsVariableTypeClassification), false) as VsVariableTypeClassification[];
                                if (attributes != null && attributes.Length > 0)
                                {
                                    // Types marked with any stereotype other than Data or
                                    // Parameter, or with no classification attribute at all, are
                                    // left out.
                                    switch (attributes[0].StereoType)
                                    {
                                        case VsVariableTypeClassification.StereoTypes.Data:
                                            dataNode.Nodes.Add(new HierarchicalStringList(localizedDescription, val));
                                            break;
                                        case VsVariableTypeClassification.StereoTypes.Parameter:
                                            parentNode.Nodes.Add(new HierarchicalStringList(localizedDescription, val));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                return this.nodes;
            }
        }

        /// <summary>
        /// Additional value of the logical condition.
        /// </summary>
        /// <remarks>
        /// This property is mainly used internally but provides also information at a higher level.
        /// </remarks>
        [Browsable(false)]        
        public object Value
        {
            get { return null; }
        }

        /// <summary>
        /// Called during serialization by the VSM API to create a serilization info object (write). 
        /// This API can be called by clients but this should be forseen in some kind of custom save interface because there is no reason to serialize custom data into the project files. 
        /// The method is defined in <see cref="ISerializable"/>.
        /// </summary>
        /// <param name="info">A <see cref="SerializationInfo"/> object with data about the serialized data.</param>
        /// <param name="context">A <see cref="StreamingContext"/> object holding key values with infos about the streaming context.</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The version is written right after the base data. The deserialization constructor
            // checks it against 1.
            info.AddValue(ExtensionMethods.Version, 1);

            info.AddValue("variableTypes", this.variableTypes);
        }

        /// <summary>
        /// Only ConditionText is re-raised. The VariableTypes property itself keeps the same
        /// reference, so no change event is needed for it.
        /// </summary>
        private void VariableTypesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnPropertyChanged("ConditionText");
        }
    }
}
