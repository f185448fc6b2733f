/*
 * Shows a rational function as two rows of coefficient fields, the numerator above and the
 * denominator below a fraction line, and edits a RationalConversion through a
 * RationalConversionEntityWrapper. Setting DataObject wraps the value, binds the six coefficient
 * fields to the wrapper through commonBindingSource and sets their read-only state. Each edit is
 * pushed into the wrapper as it happens. CheckData judges the denominator fields and stores the
 * verdict in isValid. IsValid combines that verdict with the wrapper's own error text, and Apply
 * only reports the combined result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{

    /// <summary>
    /// Complex control to show the details of a rational conversion.
    /// </summary>
    public partial class RationalControl : BaseComplexUserControl
    {
        #region member

        /// <summary>
        /// Null until DataObject receives a non-null value; IsValid reads its error text and so
        /// needs it set.
        /// </summary>
        internal RationalConversionEntityWrapper editableEntity;
        /// <summary>
        /// Starts false, so IsValid and Apply report false until CheckData has run at least once
        /// and accepted the denominators.
        /// </summary>
        private bool isValid = false;
        
        #endregion

        #region interface

        /// <summary>
        /// Datatype definition to show the details.
        /// </summary>
        public RationalConversion DataObject
        {
            set
            {
                // A null value is ignored, so the previous wrapper and its bindings stay in place.
                if (value != null)
                {
                    editableEntity = new RationalConversionEntityWrapper(value);
                    SetDataBinding();
                    // Reaches only the NumericFloatControl children placed directly in the table;
                    // the text edits nested inside the denominator controls are not visited.
                    foreach (Control c in this.tableLayoutConversion.Controls)
                    {
                        if (c is torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl)
                        {
                            commonErrorProvider.SetIconAlignment(c, ErrorIconAlignment.MiddleRight);
                        }
                    }
                    //set part of the data to be readonly
                    numericFloatNumerator1.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    // Each assignment calls the writability check again, so every numeric field,
                    // nested text edits included, follows the wrapper's current writability.
                    numericFloatDenominator1.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    numericFloatDenominator2.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    numericFloatTextEdit1.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    numericFloatDenominator3.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    numericFloatTextEdit3.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    numericFloatTextEdit4.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    numericFloatNumerator3.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    numericFloatNumerator2.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    dsNumericFloat.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                }
            }
        }

        /// <summary>
        /// Setting the databinding to the editable entity.
        /// </summary>
        private void SetDataBinding()
        {
            if (editableEntity != null)
            {
                // Assigning a new data source re-points bindings that already exist, so a second
                // DataObject assignment switches every field to the new wrapper.
                commonBindingSource.DataSource = editableEntity;
                // Adding a second binding for the same NumericValue property would make WinForms
                // throw, so bindings are created only on the first call.
                if (numericFloatNumerator1.DataBindings.Count == 0)
                {
                    // Columns map in reverse order: the field beside "x^2 +" binds Numerator3 and
                    // the rightmost constant binds Numerator1, and the denominators follow the
                    // same pattern. OnPropertyChanged writes every change to the wrapper
                    // immediately, without waiting for validation.
                    numericFloatNumerator1.DataBindings.Add("NumericValue", commonBindingSource, "Numerator3", true, DataSourceUpdateMode.OnPropertyChanged);

                }
                if (numericFloatDenominator1.DataBindings.Count == 0)
                {
                    numericFloatDenominator1.DataBindings.Add("NumericValue", commonBindingSource, "Denominator3", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                if (numericFloatNumerator2.DataBindings.Count == 0)
                {
                    numericFloatNumerator2.DataBindings.Add("NumericValue", commonBindingSource, "Numerator2", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                if (numericFloatDenominator2.DataBindings.Count == 0)
                {
                    numericFloatDenominator2.DataBindings.Add("NumericValue", commonBindingSource, "Denominator2", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                if (numericFloatNumerator3.DataBindings.Count == 0)
                {
                    numericFloatNumerator3.DataBindings.Add("NumericValue", commonBindingSource, "Numerator1", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                if (numericFloatDenominator3.DataBindings.Count == 0)
                {
                    numericFloatDenominator3.DataBindings.Add("NumericValue", commonBindingSource, "Denominator1", true, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }

        /// <summary>
        /// User changed control.
        /// </summary>
        private void OnRationalControl_DataChanged(object sender, EventArgs e)
        {
            // The returned flag is discarded; the call matters only for updating isValid and the
            // error icons.
            this.CheckData();
        }

        /// <summary>
        /// User changed control, public event.
        /// </summary>
        public override event EventHandler DataChanged
        {
            // Forwards the handler to the six coefficient controls only, so one subscription hears
            // a change to any coefficient; labels and nested text edits are not attached.
            add
            {
                numericFloatNumerator1.NumericValueChanged += value;
                numericFloatNumerator2.NumericValueChanged += value;
                numericFloatNumerator3.NumericValueChanged += value;
                numericFloatDenominator1.NumericValueChanged += value;
                numericFloatDenominator2.NumericValueChanged += value;
                numericFloatDenominator3.NumericValueChanged += value;
            }
            // Must stay symmetric with add, or a handler would remain attached to some of the
            // controls.
            remove
            {
                numericFloatNumerator1.NumericValueChanged -= value;
                numericFloatNumerator2.NumericValueChanged -= value;
                numericFloatNumerator3.NumericValueChanged -= value;
                numericFloatDenominator1.NumericValueChanged -= value;
                numericFloatDenominator2.NumericValueChanged -= value;
                numericFloatDenominator3.NumericValueChanged -= value;
            }
        }

        /// <summary>
        /// Apply current changes.
        /// </summary>
        /// <returns>Changes successful</returns>
        public bool Apply()
        {
            // Writes nothing itself, because the bindings have already passed every value to the
            // wrapper.
            if (editableEntity != null && this.IsValid())
                return true;
            else
                return false;
        }

        /// <summary>
        /// Check the data.
        /// </summary>
        /// <returns>Data valid</returns>
        private bool CheckData()
        {
            //The denominator part (part under the fraction line) cannot be empty or zero.
            if (numericFloatDenominator1.NumericValue == 0 || string.IsNullOrEmpty(numericFloatDenominator1.Text.Trim()))
            {
                // Because of the nesting, the error branch is reached only when all three
                // denominators are zero or blank. For example, denominators 0, 0, 2 are valid,
                // while 0, blank, 0 are rejected.
                if (numericFloatDenominator2.NumericValue == 0 || string.IsNullOrEmpty(numericFloatDenominator2.Text.Trim()))
                {
                    if (numericFloatDenominator3.NumericValue == 0 || string.IsNullOrEmpty(numericFloatDenominator3.Text.Trim()))
                    {
                        // All three fields are flagged, since no single one is at fault on its
                        // own.
                        this.commonErrorProvider.SetError(numericFloatDenominator1, EntitiesSoftwareSystemsPresentationResources.WrongValueOnRationalScalingDenominator);
                        this.commonErrorProvider.SetError(numericFloatDenominator2, EntitiesSoftwareSystemsPresentationResources.WrongValueOnRationalScalingDenominator);
                        this.commonErrorProvider.SetError(numericFloatDenominator3, EntitiesSoftwareSystemsPresentationResources.WrongValueOnRationalScalingDenominator);
                        isValid = false;
                        return false;
                    }
                }
            }
            // Clear removes every error on this provider, not only the denominator errors.
            this.commonErrorProvider.Clear();
            isValid = true;
            return true;
        }

        /// <summary>
        /// Check whether data are valid.
        /// </summary>
        /// <returns>Valid</returns>
        public bool IsValid()
        {
            // The &= operator can only keep or lower the flag, so false stays false until
            // CheckData sets it again. Because & does not short-circuit, the wrapper's Error is
            // read even when the flag is already false, so editableEntity must be set. For
            // example, a flag of true with a non-empty error text yields false.
            this.isValid &= String.IsNullOrEmpty(((IDataErrorInfo)this.editableEntity).Error);
            return isValid;
        }

        #endregion
    }
}
