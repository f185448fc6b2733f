/*
 * Presents one file-system data object from the variable description in a property grid through
 * read-only properties, each of which reads straight from the wrapped object on every call. Name,
 * Description and Type are shown in the general category, and their SortOrder values of 10, 9 and
 * 8 set their order. SubObjects and IFDataObjects are readable in code but hidden from the grid.
 * The wrapped object must be supplied through the constructor or InnerFSDataObject before any
 * property is read.
 */
using torneTec.Common.BasicVarDesc;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using System;
using System.ComponentModel;


namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// Wrapper class for IVDFSDataObject that is used in PropertyGrid.
    /// </summary>
    public class GridFSDataObject
    {
        /// <summary>
        /// Wrapped data object that every property reads from; nothing here checks it for null, so
        /// each getter throws NullReferenceException while it is unset.
        /// </summary>
        private IVDFSDataObject innerFSDataObject;

        /// <summary>
        /// Leaves the wrapped object null, so InnerFSDataObject must be assigned before the grid
        /// reads any property.
        /// </summary>
        public GridFSDataObject()
            : base()
        { }

        [Browsable(false)]
        public GridFSDataObject(IVDFSDataObject innerFSDataObject)
        {
            this.innerFSDataObject = innerFSDataObject;
        }

        /// <summary>
        /// Settable so that an instance made with the parameterless constructor can be pointed at a
        /// data object afterwards, or re-pointed to show another one.
        /// </summary>
        [Browsable(false)]
        public IVDFSDataObject InnerFSDataObject
        {
            get { return innerFSDataObject; }
            set { innerFSDataObject = value; }
        }

        [SortOrder(10)]
        [LocalizableCategory("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_FSDataName_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_FSDataName_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781341)]
        public String Name 
        {
            get { return innerFSDataObject.Name; }
        }

        [SortOrder(9)]
        [LocalizableCategory("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_FSDataDescription_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_FSDataDescription_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781342)]
        public String Description
        {
            get 
            {
                // DescriptionSafe comes back as dynamic, so the cast to String below is bound at
                // run time and fails there if the value is not a string; a null value is passed
                // through as null.
                dynamic result = innerFSDataObject.DescriptionSafe;

                if (null != result)
                    return (String)result; 

                return null;
            }
        }

        [SortOrder(8)]
        [LocalizableCategory("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_FSDataType_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_FSDataType_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781343)]
        public VDFSDataObjectTypeConstants Type
        {
            get { return innerFSDataObject.Type; }
        }

        /// <summary>
        /// Hidden from the grid by Browsable(false), so the SortOrder and localized attributes here
        /// take effect only if it is made browsable.
        /// </summary>
        [Browsable(false)]
        [SortOrder(7)]
        [LocalizableCategory("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_FSDataSubObjects_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_FSDataSubObjects_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        public FSDataObjects SubObjects
        {
            get { return innerFSDataObject.SubObjects; }
        }

        [Browsable(false)]
        [SortOrder(6)]
        [LocalizableCategory("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_FSDataIFDataObjects_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_FSDataIFDataObjects_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        public IFDataObjects IFDataObjects 
        {
            get { return innerFSDataObject.IFDataObjects; }
        }
    }
}
