/*
 * Filter condition that selects variables by state, such as parameter, signal or output. The
 * chosen states live in the VariableStates collection, whose change events refresh ConditionText.
 * The property grid edits that collection through a drop-down tree that Nodes builds from the
 * condition type's SupportedStates. CreateFilter maps each chosen state with GetVDVariableState
 * and builds one state filter, or a group of filters joined by Or when several states are chosen,
 * then sets the operator and the inversion on the outer filter. Serialization stores the state
 * collection and attaches the change handler again on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using torneTec.Common.BasicVarDesc;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.Common.VariableServices.Properties;
using torneTec.Common.VariableServicesInterfaces;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.Common.VDFilterServices;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>
    /// Filter condition implementation for variable states
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [Guid("6E2BF30A-8BBF-4D85-A963-EBA55B9D77C3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VariableStateFilterCondition : LogicalCondition, IVsVariableStateFilterCondition, ISerializable, IHierarchicalStringList
    {
        /// <summary>
        /// Readonly, yet replaced in the serialization constructor; the change handler is attached
        /// only when it is the concrete VariableStates, so other IVsVariableStates implementations
        /// do not refresh ConditionText.
        /// </summary>
        private readonly IVsVariableStates variableStates = new VariableStates();
        /// <summary>
        /// Cache of the tree nodes for the editor, filled on the first read of Nodes.
        /// </summary>
        private readonly List<IHierarchicalStringList> nodes = new List<IHierarchicalStringList>();

        #region Constructor & Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableStateFilterCondition"/> class.
        /// </summary>
        public VariableStateFilterCondition(VariableStateFilterConditionType type) :
            base(type)
        {
            // Subscribing keeps ConditionText current when states are added or removed.
            var states = this.variableStates as VariableStates;
            if (states != null)
            {
                states.CollectionChanged += VariableStatesCollectionChanged;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableStateFilterCondition"/> class using the specified serialization info and context.
        /// </summary>
        /// <param name="info">Object with all required data to create this instance</param>
        /// <param name="context">Streaming context for the deserializing</param>
        protected VariableStateFilterCondition(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            info.CheckVersion(1, true);

            // Replaces the default collection with the stored one, so the handler must be attached
            // here again; a stored value of another type throws InvalidCastException.
            this.variableStates = (IVsVariableStates)info.GetValue("variableStates", typeof(IVsVariableStates));
            var states = this.variableStates as VariableStates;
            if (states != null)
            {
                states.CollectionChanged += VariableStatesCollectionChanged;
            }
        }

        #endregion

        #region Helper members

        /// <summary>
        /// Maps the editor enum to the filter service enum, for example Input to
        /// RequiredInputState. Any value without a case throws ArgumentOutOfRangeException, so a
        /// new VsVariableStates member needs a case here before CreateFilter can use it.
        /// </summary>
        private torneTec.Common.VDFilterServices.VDFSVariableStates GetVDVariableState(VsVariableStates enumValue)
        {
            torneTec.Common.VDFilterServices.VDFSVariableStates state;

            switch (enumValue)
            {
                case VsVariableStates.Parameter:
                    state = torneTec.Common.VDFilterServices.VDFSVariableStates.ParameterState;
                    break;

                case VsVariableStates.Signal:
                    state = torneTec.Common.VDFilterServices.VDFSVariableStates.SignalState;
                    break;

                case VsVariableStates.Caldata:
                    state = torneTec.Common.VDFilterServices.VDFSVariableStates.CaldataState;
                    break;

                case VsVariableStates.Input:
                    state = torneTec.Common.VDFilterServices.VDFSVariableStates.RequiredInputState;
                    break;

                case VsVariableStates.Output:
                    state = torneTec.Common.VDFilterServices.VDFSVariableStates.OutputState;
                    break;

                case VsVariableStates.Calibratable:
                    state = torneTec.Common.VDFilterServices.VDFSVariableStates.CalibratableState;
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(enumValue));
            }

            return state;
        }

        #endregion

        #region IVsVariableStateFilterCondition Members

        /// <summary>
        /// What variable states shall be filtered
        /// </summary>
        [Browsable(true)]
        [Editor(typeof(DropDownTreeEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(EnumCollectionValueConverter))]
        [LocalizableCategory("FilterExpressions_VariableStateFilterCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDisplayName("FilterExpressions_VariableStatePropertyName", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("FilterExpressions_VariableStatePropertyDescription", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781313)]
        public IVsVariableStates VariableStates
        {
            get { return variableStates; }
        }

        #endregion

        #region IVsFilterCondition Members

        /// <summary>
        /// Creates a new filter object
        /// </summary>
        /// <returns>
        /// This implicates the creation of a single VDFilter object which is embedded
        /// into a filter group if 2 or more variable states are selected.
        /// </returns>
        public IVDFilter CreateFilter()
        {
            IVDFilterConfig config = null;

            if (Enabled)
            {
                // The number of chosen states decides the filter shape: none, one, or a group.
                var states = VariableStates.Count;

                if (states > 0)
                {
                    IVsVariableUseManager useManager = null;
                    // Without a manager instance the filters get a null use manager.
                    var manager = VariableServicesManager.Instance;
                    if (manager != null)
                    {
                        useManager = manager.UseManager;
                    }

                    if (states == 1)
                    {
                        // One state needs no group; the operator and inversion are set on this
                        // filter below.
                        var state = new torneTec.Common.VDFilterServices.FilterVariableByStateClass();
                        state.State = GetVDVariableState(VariableStates.Item(0));
                        state.UseManager = useManager;

                        config = state;
                    }
                    else
                    {
                        // Several states: each becomes its own filter joined by Or, so a variable
                        // matches if it has any chosen state. Example: Parameter and Signal give a
                        // group of two filters that accepts parameters or signals.
                        var group = new torneTec.Common.VDFilterServices.FilterGroupClass();

                        foreach (VsVariableStates vdState in VariableStates)
                        {
                            var state = new torneTec.Common.VDFilterServices.FilterVariableByStateClass();
                            state.LogicalOperator = VDFSLogicalOperators.VDFSLogicalOperatorOr;
                            state.State = GetVDVariableState(vdState);
                            state.UseManager = useManager;
                            group.Filters.Add(state);
                        }

                        config = group;
                    }

                    // Operator and inversion apply to the outer filter only, so an inverted group
                    // rejects variables that have any of the chosen states.
                    config.LogicalOperator = (VDFSLogicalOperators)LogicalOperator;
                    if (Inverted)
                    {
                        config.MatchValue = VDFilterResult.VDFilterResultNegated;
                    }

                }
                else
                {
                    // With no states chosen, a state filter is returned without state, use
                    // manager, operator or inversion set.
                    config = new torneTec.Common.VDFilterServices.FilterVariableByStateClass();
                }
            }

            return config;
        }

        /// <summary>
        /// Text description of the filter
        /// </summary>
        [Browsable(false)]
        public override string ConditionText
        {
            get
            {
                string inverter = string.Empty;
                string states = string.Empty;

                if (VariableStates.Count > 0)
                {
                    // The text comes from the collection's ToString, which formats through
                    // EnumCollectionValueConverter.
                    states = VariableStates.ToString();
                }

                if (Inverted)
                {
                    inverter = NotOperator + " ";
                }

                // Argument 0 is the inverter, argument 1 the state list.
                return string.Format(CultureInfo.CurrentCulture, Resources.FilterExpressions_VariableStateFilterConditionTextTemplate, inverter, states);
            }
        }
        #endregion

        #region IHierarchicalStringList Members

        /// <summary>
        /// The name of the hierarchical item
        /// </summary>
        [Browsable(false)]
        public string Name => string.Empty;

        /// <summary>
        /// The sub nodes of the hierarchical item.
        /// </summary>
        [Browsable(false)]
        public List<IHierarchicalStringList> Nodes
        {
            get
            {
                // Built only once; if the type is not a VariableStateFilterConditionType the list
                // stays empty and the build is tried again on every read.
                if (this.nodes.Count == 0)
                {
                    var type = Type as VariableStateFilterConditionType;

                    if (type != null)
                    {
                        // Two fixed top nodes, parameters and flags; both are added even if no
                        // state ends up under them.
                        var title = new HierarchicalStringList(Resources.FilterExpressions_VariableStateFilterNodes_Parameters, null);
                        this.nodes.Add(title);

                        var flags = new HierarchicalStringList(Resources.FilterExpressions_VariableStateFilterNodes_Flags, null);
                        this.nodes.Add(flags);

                        var enumType = typeof(VsVariableStates);
                        foreach (VsVariableStates state in type.SupportedStates)
                        {
                            // Output is never offered in the tree, even when the type lists it as
                            // supported.
                            if (state != VsVariableStates.Output)
                            {
                                var localizableName = EnumCollectionValueConverter.GetLocalizableEnumValueDescription(enumType, state);
                                // States without a localized description are left out.
                                if (localizableName.Length > 0)
                                {
                                    // Split by enum value: states below Calibratable go under the
                                    // parameter node, Calibratable and above under the flags node.
                                    if ((int)state < (int)VsVariableStates.Calibratable)
                                    {
                                        title.Nodes.Add(new HierarchicalStringList(localizableName, state));
                                    }
                                    else
                                    {
                                        flags.Nodes.Add(new HierarchicalStringList(localizableName, state));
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
        /// Return the corresponding value of the hierarchical item. <see langword="null"/> is returned if none is set.
        /// </summary>
        [Browsable(false)]
        public object Value => null;
        #endregion

        #region ISerializable Members

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data first, then the version and the state collection under the key the
            // protected constructor reads; listing ISerializable on the class makes interface
            // calls reach this new method.
            base.GetObjectData(info, context);
            info.AddValue(ExtensionMethods.Version, 1);
            info.AddValue("variableStates", this.variableStates);
        }
        #endregion

        /// <summary>
        /// Occurs when the states collection is changed
        /// </summary>
        private void VariableStatesCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Any add, remove or reset can change the text, so only ConditionText is announced.
            OnPropertyChanged(nameof(ConditionText));
        }
    }
}
