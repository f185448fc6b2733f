/*
 * Declares the fields behind the structure attributes control: a group box filling the control
 * wraps a grid with buttons, whose three read-only, unsortable columns show Name, DataTypeName and
 * Description in that order.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class DataTypeStructureControl : torneTec.SystemDesk.DialogFoundation.ComplexControls.BaseComplexUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        #region Designer variable declaration
        private torneTec.SystemDesk.DialogFoundation.Controls.GroupBoxControl groupBoxStructure;
        /// <summary>
        /// Public, unlike the other fields, so outside code can reach this grid; SetReadOnly calls
        /// ReadOnlyState(true) on it.
        /// </summary>
        public torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonStructure;
        private DevExpress.XtraGrid.Columns.GridColumn structElementName;
        private DevExpress.XtraGrid.Columns.GridColumn structElementDescription;
        private DevExpress.XtraGrid.Columns.GridColumn dataType;

        #endregion
        #endregion
    }
}
