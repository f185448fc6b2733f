using System.ComponentModel;
using torneTec.Visualization.PropertyGrid;
using torneTec.Visualization;
using System.ComponentModel.Design;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VDConverterManager;
using torneTec.Common.VariableServices.Properties;
using torneTec.Common.DataTypes;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// Wrapper class for IVDBusDataObject objects that filters the visible properties.
    /// It is used to customize the representation of the IVDBusDataObject objects in the grid.
    /// </summary>
    public class GridBusDataObject : GridFSDataObject
    {

        IVDBusDataObject innerBusDataObject = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public GridBusDataObject()
        {
        }

        /// <summary>
        /// Constructor with inner IVDFSDataObject object for Quick Build.
        /// </summary>
        /// <param name="innerFSDataObject">The inner data object.</param>
        [Browsable(false)]
        public GridBusDataObject(IVDFSDataObject innerFSDataObject)
            : base(innerFSDataObject)
        {
            // The "as" cast yields null for data objects that are not bus data objects, and ID and
            // OIDSafe then throw when the grid reads them.
            innerBusDataObject = innerFSDataObject as IVDBusDataObject;
        }


        /// <summary>
        /// The inner IVDBusDataObject object.
        /// </summary>
        [Browsable(false)]
        public IVDBusDataObject InnerBusDataObject
        {
            // The setter replaces only this wrapper's reference; the base class keeps the object
            // given to the constructor, so the two can differ after a set.
            get { return innerBusDataObject; }
            set { innerBusDataObject = value; }
        }

        /// <summary>
        /// Readable properties
        /// </summary>
        /// <summary>
        /// The id, identifies which message the variable is defined for
        /// </summary>
        [SortOrder(10)]
        [LocalizableCategory("VariableProperties_BusDataCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 9)]
        [LocalizableDisplayName("VariableProperties_ID_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_ID_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781379)]
        public string ID
        {
            // The message id is passed through unchanged, including null.
            get { return innerBusDataObject.ID; }
        }


        /// <summary>
        /// Is set for signal groups that are defined in a different way in the signal database
        /// </summary>
        [SortOrder(9)]
        [LocalizableCategory("VariableProperties_BusDataCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 9)]
        [LocalizableDisplayName("VariableProperties_OID_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_OID_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781380)]
        public string OIDSafe
        {
            get
            {
                // The property is read twice, once for the null test and once for the cast; a
                // non-string value makes the cast throw instead of yielding null.
                if (innerBusDataObject.OIDSafe != null)
                    return (string)innerBusDataObject.OIDSafe;
                else
                    return null;
            }
        }
    }
}
