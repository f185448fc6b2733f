/*
 * Presents a data container's variable bindings as property grid entries. Each getter returns the
 * property-access object of the matching part of the container. The SortOrder values set the
 * display order: Y input quantity (100), X input quantity (200), Z axes (250), Y axis (300), X
 * axis (400), function values (500). The function values wrapper is created once in the
 * constructor, while the Z axes collection is rebuilt on every read.
 */
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.PropertyGrid;
using System.ComponentModel;
using System.Drawing.Design;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class VariablesPropertyGrid
    {
        /// <summary>
        /// Created once per instance, so FunctionValues returns the same wrapper on every read.
        /// </summary>
        private readonly FunctionValueVariable functionValueVariable;

        internal VariablesPropertyGrid(DataContainer dataContainer)
        {
            this.DataContainer = dataContainer;
            // dataContainer is dereferenced here, so a null container throws before the object is
            // usable.
            this.functionValueVariable = new FunctionValueVariable(dataContainer.FunctionValues);
        }

        [SortOrder(500)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName(nameof(Resources.VARIABLES_FUNCTIONVALUES_DISPLAYNAME))]
        [TableEditorDescription(nameof(Resources.VARIABLES_FUNCTIONVALUES_DESCRIPTION))]
        [HelpID(503460930)]
        public object FunctionValues
        {
            get
            {
                return this.functionValueVariable;
            }
        }

        /// <summary>
        /// WorkingPointVariableTypeConverter expands the entry but drops its DisplayFormats
        /// property.
        /// </summary>
        [SortOrder(200)]
        [TypeConverter(typeof(WorkingPointVariableTypeConverter))]
        [TableEditorDisplayName(nameof(Resources.VARIABLES_INPUTQUANTITYX_DISPLAYNAME))]
        [TableEditorDescription(nameof(Resources.VARIABLES_INPUTQUANTITYX_DESCRIPTION))]
        [HelpID(503460931)]
        public object InputQuantityX
        {
            get
            {
                // Read from the container on each call, so a replaced X input quantity is picked
                // up without rebuilding this object.
                return this.DataContainer.XInputQuantity.VariableManagerPropertyAccess;
            }
        }

        [SortOrder(100)]
        [TypeConverter(typeof(WorkingPointVariableTypeConverter))]
        [TableEditorDisplayName(nameof(Resources.VARIABLES_INPUTQUANTITYY_DISPLAYNAME))]
        [TableEditorDescription(nameof(Resources.VARIABLES_INPUTQUANTITYY_DESCRIPTION))]
        [HelpID(503460932)]
        public object InputQuantityY
        {
            get
            {
                return this.DataContainer.YInputQuantity.VariableManagerPropertyAccess;
            }
        }

        /// <summary>
        /// A plain ExpandableObjectConverter is used, so the axis entries keep every property,
        /// including DisplayFormats.
        /// </summary>
        [SortOrder(400)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName(nameof(Resources.VARIABLES_XAXIS_DISPLAYNAME))]
        [TableEditorDescription(nameof(Resources.VARIABLES_XAXIS_DESCRIPTION))]
        [HelpID(503460933)]
        public object XAxis
        {
            get
            {
                return this.DataContainer.XAxis.VariableManagerPropertyAccess;
            }
        }

        [SortOrder(300)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName(nameof(Resources.VARIABLES_YAXIS_DISPLAYNAME))]
        [TableEditorDescription(nameof(Resources.VARIABLES_YAXIS_DESCRIPTION))]
        [HelpID(503460934)]
        public object YAxis
        {
            get
            {
                return this.DataContainer.YAxis.VariableManagerPropertyAccess;
            }
        }

        /// <summary>
        /// The base TypeConverter reports no sub-properties, so the entry is not expanded inline
        /// and is edited through the CollectionEditor.
        /// </summary>
        [SortOrder(250)]
        [TypeConverter(typeof(TypeConverter))]
        [Editor(typeof(CollectionEditor), typeof(UITypeEditor))]
        [TableEditorDisplayName(nameof(Resources.VARIABLES_ZAXES_DISPLAYNAME))]
        [TableEditorDescription(nameof(Resources.VARIABLES_ZAXES_DESCRIPTION))]
        [HelpID(503460978)]
        public ZAxisCollectionPropertyGrid ZAxes
        {
            get
            {
                // Each read builds a new collection, and each one subscribes its own handlers to
                // the container's ZAxisAdded and ZAxisDeleting events.
                return new ZAxisCollectionPropertyGrid(this.DataContainer);
            }
        }

        /// <summary>
        /// Set only in the constructor; the getters and the Z axes collection read the container
        /// parts through it.
        /// </summary>
        internal DataContainer DataContainer { get; }
    }
}
