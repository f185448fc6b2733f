#region Using directives

using System;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.ComponentOne_Wrapper;
using torneTec.Visualization.Instruments.TableEditor;
using System.Runtime.Serialization;

#endregion

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///     The BackgroundGrid of table editor.
    /// </summary>
    [Serializable]
    public class BackgroundGrid : Background
    {
        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the BackgroundGrid class.
        /// </summary>
        /// <param name="parentPage">the parent page</param>
        public BackgroundGrid(Page parentPage) : base(parentPage)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the BackgroundGrid.
        /// </summary>
        /// <param name="info">Information</param>
        /// <param name="context">Context flags</param>
        protected BackgroundGrid(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Internal Properties

        /// <summary>
        ///     Gets the content of the wrapper instance.
        /// </summary>
        internal override IWrapper WrapperInstance => Wrapper?.DataGridInstance;

        /// <summary>
        ///     Gets the content of the wrapper instance2.
        /// </summary>
        internal override IWrapper WrapperInstance2 => Wrapper?.DimensionGridInstance;

        #endregion

        #region Public Methods

        /// <summary>
        ///     Gets the serialization information.
        /// </summary>
        /// <param name="info">Information</param>
        /// <param name="context">Context flags</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only a version entry is added; the grid background stores no state of its own beyond
            // the base class.
            base.GetObjectData(info, context);
            info.AddValue("BackgroundGrid_Version", 1);
        }

        #endregion
    }
}
