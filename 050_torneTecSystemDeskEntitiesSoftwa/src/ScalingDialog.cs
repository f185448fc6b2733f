/*
 * Edits a ScalingElement or ScalingValue entity: its unit, its display format and two conversions,
 * one from internal to physical values and one back. Setting DataObject gets a working copy from
 * the pool (or the entity itself), wraps it, binds the unit box and the display format, and sets
 * both conversion drop-downs from the stored conversion types. Each drop-down change puts one
 * editor control into its panel and, outside loading, replaces the wrapper's conversion with a new
 * object of the chosen kind. Apply runs both editors' Apply and the wrapper's IsValid before the
 * pool's ApplyDialog; cancel and a successful accept call CancelDialog.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Components.Pool;

#endregion


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #region class ScalingDialog
    /// <summary>
    /// The enum ConversionEnum
    /// </summary>
    enum ConversionEnum { NA, Linear, Rational, ConversionTable, Symbolic, LinearAndSymbolic, RationalAndSymbolic };
    
    /// <summary>
    /// The two EntityType attributes name the entity classes this dialog is registered for,
    /// matching the two types the DataObject setter accepts.
    /// </summary>
    [EntityType(typeof(ScalingValue))]
    [EntityType(typeof(ScalingElement))]
    public class ScalingDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {

        #region fields

        /// <summary>
        /// Working copy being edited: the pool's OpenDialog result when canCopied is true,
        /// otherwise the passed entity itself; its runtime type picks the wrapper and caption in
        /// InitDialog and OnButtonApplyClicked.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Pool cast to the dialog helper interface; its OpenDialog, ApplyDialog and CancelDialog
        /// calls bracket an edit session, so it must be set by the DataObject setter before any
        /// button handler runs.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Wrapper over entityCopy through which every edit (unit, conversions, display format) is
        /// made and to which the binding source points.
        /// </summary>
        private IScalingEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        /// <summary>
        /// Result of the last Apply click; starts true so IsValid reports valid before any Apply.
        /// </summary>
        private bool isValid = true;
        private IHelpContext helpContext;
        /// <summary>
        /// Item texts for both drop-downs; their order must match ConversionEnum, because the
        /// handlers and LoadConversion treat SelectedIndex as a ConversionEnum value (index 0 is
        /// "n/a", index 3 is "Conversion table").
        /// </summary>
        private readonly string[] internalToPhysical = new string[] { "n/a", "Linear", "Rational", "Conversion table", "Symbolic", "Linear and Symbolic", "Rational and Symbolic" };
        /// <summary>
        /// True only while SetDatabinding runs; it tells the SelectedIndexChanged handlers that the
        /// selection comes from loading, so they keep the stored conversion and do not activate
        /// Apply.
        /// </summary>
        private bool initialLoadConversion = false;
        /// <summary>
        /// Decides in the DataObject setter whether a pool copy is opened (true, the default) or
        /// the passed entity is edited directly.
        /// </summary>
        private bool canCopied = true;

        #endregion fields


        #region designer fields

        /// <summary>
        /// Container owning the non-visual designer components such as commonBindingSource;
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LabelBaseControl labelUnit;
        private TextButtonControl textButtonUnit;
        private LabelBaseControl labelPhysicalToInternal;
        /// <summary>
        /// Chooses the physical-to-internal conversion kind; the matching editor is placed in
        /// panelPhysical.
        /// </summary>
        private DropDownControl dropDownPhysical;
        /// <summary>
        /// Binding source whose DataSource is the wrapper; tbDisplayFormat binds through its
        /// DataSource.
        /// </summary>
        private CommonBindingSource commonBindingSource;
        private System.Windows.Forms.GroupBox groupBoxInternal;
        private System.Windows.Forms.SplitContainer splitContainerScaling;
        private System.Windows.Forms.GroupBox groupBoxPhysical;
        private LabelBaseControl labelInternalTpPhysical;
        /// <summary>
        /// Chooses the internal-to-physical conversion kind; the matching editor is placed in
        /// panelInternal.
        /// </summary>
        private DropDownControl dropDownInternal;
        /// <summary>
        /// Holds at most one internal-to-physical editor at a time, always at Controls[0], which
        /// GetCurrentInternalToPhysicalControl and SaveConversion read.
        /// </summary>
        private System.Windows.Forms.Panel panelInternal;
        /// <summary>
        /// Holds at most one physical-to-internal editor at a time, always at Controls[0], which
        /// GetCurrentPhysicalToInternalControl and SaveConversion read.
        /// </summary>
        private System.Windows.Forms.Panel panelPhysical;
        private LabelBaseControl labelDisplayFormat;
        private TextControl tbDisplayFormat;

        #endregion designer fields


        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ScalingDialog"/> class.
        /// </summary>
        public ScalingDialog()
        {
            // Builds the designer controls first, so the fields used by the following event wiring
            // are no longer null.
            InitializeComponent();
            // Turns off the form's own validation on focus change.
            CausesValidation = false;
            // The unit box's three buttons map to selection (ellipsis), removal (delete) and
            // opening the unit's own dialog (local element).
            textButtonUnit.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(OnTextButtonUnit_ButtonClick);
            textButtonUnit.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(OnButtonDelete_UnitClick);
            textButtonUnit.ButtonLocalElementClick += new TextButtonControl.ButtonClickHandler(OnButtonUnitLocalElementClick);

            // Replaces the designer's Close button kind with a glyph button and shows the default
            // image of a project library element on it.
            this.textButtonUnit.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.textButtonUnit.ButtonControl.Image = (System.Drawing.Image)EntityFoundation.Core.BaseElement.DefaultImageOfElement<ProjectLibrary>();

            // The handlers are attached after InitializeComponent, so the designer's SelectedIndex
            // = -1 setting does not run them; they first fire when SetDatabinding fills the lists.
            this.dropDownInternal.SelectedIndexChanged += new System.EventHandler(this.OnDropDownInternal_SelectedIndexChanged);
            this.dropDownPhysical.SelectedIndexChanged += new System.EventHandler(this.OnDropDownPhysical_SelectedIndexChanged);

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScalingDialog"/> class.
        /// </summary>
        /// <param name="canCopied">if set to <c>true</c> [can copied].</param>
        public ScalingDialog(bool canCopied)
            : this()
        {
            // Runs after the parameterless constructor, so all controls and handlers already
            // exist; false makes the dialog edit the given entity without a pool copy.
            this.canCopied = canCopied;
        }

        #endregion constructor

        /// <summary>
        /// Gets or sets the data object.
        /// </summary>
        /// <value>The data object.</value>
        public override object DataObject
        {
            // Only a setter is overridden; reading DataObject uses the base class getter.
            set
            {
                // Any value other than a ScalingElement or ScalingValue is ignored, leaving the
                // dialog in whatever state it had.
                if (value is ScalingElement || value is ScalingValue)
                {
                    // The pool is taken even when canCopied is false, because the Cancel, Accept
                    // and Apply handlers call it in every case.
                    iPool = EntityFoundation.Core.BaseElement.Pool as IPoolDialogHelper;
                    if (canCopied)
                    {
                        // The pool's OpenDialog result, cast to BaseElement, becomes the working
                        // copy.
                        this.entityCopy = iPool.OpenDialog((value as BaseElement)) as BaseElement;
                    }
                    else
                    {
                        this.entityCopy = value as BaseElement;
                    }

                    // Called only after entityCopy is set, because InitDialog picks the wrapper by
                    // its type.
                    InitDialog();
                }
            }
        }

        /// <summary>
        /// Inits the dialog.
        /// </summary>
        private void InitDialog()
        {
            // If entityCopy is neither type, editableEntity keeps its old value; the setter's type
            // check prevents this in normal use.
            if (entityCopy is ScalingElement)
            {
                // Assigning the element to a wrapper-typed variable gives the wrapper view that
                // all edits go through.
                ScalingTypeEntityWrapper et = (entityCopy as ScalingElement);
                this.editableEntity = et;
                this.Text = (this.editableEntity as ScalingTypeEntityWrapper).DialogCaption;
            }
            else if (entityCopy is ScalingValue)
            {
                ScalingValueEntityWrapper et = (entityCopy as ScalingValue);
                this.editableEntity = et;
                this.Text = (this.editableEntity as ScalingValueEntityWrapper).DialogCaption;
                // Only scaling values show the local element button for opening the chosen unit.
                textButtonUnit.ShowLocalElementButton = true;
            }
            // The base dialog gets the wrapper, not the raw entity, so its name and description
            // handling works on the same object as this dialog.
            base.DataObject = this.editableEntity;
            // Binding comes last because it reads editableEntity and its conversions.
            SetDatabinding();
        }

        /// <summary>
        /// Sets the databinding.
        /// </summary>
        private void SetDatabinding()
        {
            // Set before the lists are filled, because clearing the lists and setting
            // SelectedIndex fire the handlers, which would otherwise null or replace the stored
            // conversions and activate Apply.
            initialLoadConversion = true;
            this.dropDownInternal.Items.Clear();
            dropDownInternal.Items.AddRange(internalToPhysical);
            // Starts at "n/a"; LoadConversion then moves the index only if a conversion is stored,
            // so an entity without conversions stays at index 0.
            this.dropDownInternal.SelectedIndex = 0;

            this.dropDownPhysical.Items.Clear();
            dropDownPhysical.Items.AddRange(internalToPhysical);
            this.dropDownPhysical.SelectedIndex = 0;

            if (this.editableEntity != null)
            {
                // The DataSource is reassigned only when it differs, so reloading the same wrapper
                // does not reset the binding source.
                if (this.commonBindingSource.DataSource != this.editableEntity)
                {
                    this.commonBindingSource.DataSource = this.editableEntity;
                }

                // With no unit the box keeps its designer state: empty text and a disabled delete
                // button.
                if (this.editableEntity.Unit != null)
                {
                    textButtonUnit.Text = this.editableEntity.Unit.Name;
                    textButtonUnit.ButtonDelete.Enabled = true;
                    textButtonUnit.ButtonLocalElementControl.Enabled = true;
                }

                // Rebuilt on every initialization, so the box stays bound to the current wrapper
                // and no second binding of the same Text property exists. OnPropertyChanged writes
                // every keystroke into DisplayFormat.
                tbDisplayFormat.DataBindings.Clear();
                tbDisplayFormat.DataBindings.Add("Text", this.commonBindingSource.DataSource, "DisplayFormat", false, DataSourceUpdateMode.OnPropertyChanged);


                // Runs inside the flag window, so the handlers it triggers attach editors to the
                // stored conversions instead of creating new ones.
                LoadConversion();
            }
            // Cleared here so that every later drop-down change counts as a user edit.
            initialLoadConversion = false;
        }

        /// <summary>
        /// Updates the state of the library link.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            // Only scaling values have these per-property write checks; for a scaling type just
            // the base class update runs.
            if (this.editableEntity.ScalingValueObject != null)
            {
                // Delete is enabled only if the unit may be written and one is set; the ellipsis
                // only if it may be written and none is set, so at most one of the two is active.
                textButtonUnit.ButtonDelete.Enabled = this.editableEntity.ScalingValueObject.CheckIsUnitWriteable() && (this.editableEntity.ScalingValueObject.Unit != null);
                textButtonUnit.ButtonControl.Enabled = this.editableEntity.ScalingValueObject.CheckIsUnitWriteable() && (this.editableEntity.ScalingValueObject.Unit == null);
                textButtonUnit.ButtonLocalElementControl.Enabled = (this.editableEntity.ScalingValueObject.Unit != null);

                // Each drop-down becomes read-only when its conversion direction may not be
                // written.
                dropDownInternal.ReadOnly = !this.editableEntity.ScalingValueObject.CheckIsInternalToPhysConversionWriteable();
                dropDownPhysical.ReadOnly = !this.editableEntity.ScalingValueObject.CheckIsPhysToInternalConversionWriteable();

                tbDisplayFormat.ReadOnly = !this.editableEntity.ScalingValueObject.CheckIsDisplayFormatWriteable();
            }

            // The base update runs last, after the scaling-specific controls are set.
            base.UpdateLibraryLinkStatus();
        }

        /// <summary>
        /// Loads the conversion.
        /// </summary>
        private void LoadConversion()
        {
            // Maps each stored conversion to its drop-down index; setting SelectedIndex runs the
            // matching handler, which builds the editor. For example a stored RationalConversion
            // sets index 2 (ConversionEnum.Rational) and RationalControl is shown bound to it.
            if (editableEntity != null)
            {
                // The first matching is test wins, so an object that passes more than one test
                // gets the earlier index. A null or unknown conversion leaves the index at 0.
                if (this.editableEntity.PhysToInternalConversion != null)
                {
                    if (this.editableEntity.PhysToInternalConversion is LinearConversion)
                        this.dropDownPhysical.SelectedIndex = (int)ConversionEnum.Linear;
                    else if (this.editableEntity.PhysToInternalConversion is RationalConversion)
                        this.dropDownPhysical.SelectedIndex = (int)ConversionEnum.Rational;
                    else if (this.editableEntity.PhysToInternalConversion is ConversionWithTable)
                        this.dropDownPhysical.SelectedIndex = (int)ConversionEnum.ConversionTable;
                    else if (this.editableEntity.PhysToInternalConversion is SymbolicConversion)
                        this.dropDownPhysical.SelectedIndex = (int)ConversionEnum.Symbolic;
                    else if (this.editableEntity.PhysToInternalConversion is LinearAndSymbolicConversion)
                        this.dropDownPhysical.SelectedIndex = (int)ConversionEnum.LinearAndSymbolic;
                    else if (this.editableEntity.PhysToInternalConversion is RationalAndSymbolicConversion)
                        this.dropDownPhysical.SelectedIndex = (int)ConversionEnum.RationalAndSymbolic;
                }
                // The same mapping for the other direction, driving dropDownInternal.
                if (this.editableEntity.InternalToPhysConversion != null)
                {
                    if (this.editableEntity.InternalToPhysConversion is LinearConversion)
                        this.dropDownInternal.SelectedIndex = (int)ConversionEnum.Linear;
                    else if (this.editableEntity.InternalToPhysConversion is RationalConversion)
                        this.dropDownInternal.SelectedIndex = (int)ConversionEnum.Rational;
                    else if (this.editableEntity.InternalToPhysConversion is ConversionWithTable)
                        this.dropDownInternal.SelectedIndex = (int)ConversionEnum.ConversionTable;
                    else if (this.editableEntity.InternalToPhysConversion is SymbolicConversion)
                        this.dropDownInternal.SelectedIndex = (int)ConversionEnum.Symbolic;
                    else if (this.editableEntity.InternalToPhysConversion is LinearAndSymbolicConversion)
                        this.dropDownInternal.SelectedIndex = (int)ConversionEnum.LinearAndSymbolic;
                    else if (this.editableEntity.InternalToPhysConversion is RationalAndSymbolicConversion)
                        this.dropDownInternal.SelectedIndex = (int)ConversionEnum.RationalAndSymbolic;
                }
            }
        }

        /// <summary>
        /// Gets the current internal to physical control.
        /// </summary>
        /// <returns></returns>
        private Control GetCurrentInternalToPhysicalControl()
        {
            // Relies on the panel holding one editor at index 0; returns null when none has been
            // placed yet or "n/a" is selected.
            if (this.panelInternal.Controls.Count > 0)
            {
                Control ctrl = this.panelInternal.Controls[0];
                return ctrl;
            }
            return null;
        }

        /// <summary>
        /// Gets the current physical to internal control.
        /// </summary>
        /// <returns></returns>
        private Control GetCurrentPhysicalToInternalControl()
        {
            // Same rule as for the internal panel: the single editor sits at index 0 or the panel
            // is empty.
            if (this.panelPhysical.Controls.Count > 0)
            {
                Control ctrl = this.panelPhysical.Controls[0];
                return ctrl;
            }
            return null;
        }

        /// <summary>
        /// Called when [drop down physical selected index changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDropDownPhysical_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old editor is removed and disposed before a new one is built, so the panel never
            // holds two editors and Controls[0] is always the current one.
            Control ctrlCurrent = GetCurrentPhysicalToInternalControl();
            if (ctrlCurrent != null)
            {
                this.panelPhysical.Controls.Remove(ctrlCurrent);
                ctrlCurrent.Visible = false;
                ctrlCurrent.Dispose();
                ctrlCurrent = null;
            }

            BaseUserControl newControl = null;
            switch (this.dropDownPhysical.SelectedIndex)
            {
                // Choosing "n/a" by hand drops the conversion; during loading it is kept, because
                // index 0 is set before LoadConversion picks the stored type.
                case ((int)ConversionEnum.NA):
                    if (!initialLoadConversion)
                    {
                        editableEntity.PhysToInternalConversion = null;
                    }
                    break;
                // Each conversion case has the same pattern: build the editor, create a new
                // conversion of that kind unless loading with one already stored, then bind the
                // editor to it.
                case ((int)ConversionEnum.Linear):
                    newControl = new LinearControl();
                    ((newControl as LinearControl)).InternalToPhysical = false;

                    // A new conversion replaces the stored one on every user choice, even if it
                    // has the same kind; during loading the stored object is kept. The new
                    // conversion is built from ScalingTypeObject when set, else from
                    // ScalingValueObject; if neither is set, the property keeps its value.
                    if (editableEntity.PhysToInternalConversion == null || !initialLoadConversion)
                    {
                        if (editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new LinearConversion(editableEntity.ScalingTypeObject);
                        }
                        else if (editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new LinearConversion(editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as LinearControl).DataObject = editableEntity.PhysToInternalConversion as LinearConversion;
                    break;

                // Same pattern as the linear case, with RationalConversion and no direction flag
                // on the editor.
                case ((int)ConversionEnum.Rational):
                    newControl = new RationalControl();

                    if (editableEntity.PhysToInternalConversion == null || !initialLoadConversion)
                    {
                        if (editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new RationalConversion(editableEntity.ScalingTypeObject);
                        }
                        else if (editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new RationalConversion(editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as RationalControl).DataObject = editableEntity.PhysToInternalConversion as RationalConversion;
                    break;

                // Same pattern, with a table-based conversion and its table editor.
                case ((int)ConversionEnum.ConversionTable):
                    newControl = new ConversionTableControl();

                    if (editableEntity.PhysToInternalConversion == null || !initialLoadConversion)
                    {
                        if (editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new ConversionWithTable(editableEntity.ScalingTypeObject);
                        }
                        else if (editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new ConversionWithTable(editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as ConversionTableControl).DataObject = editableEntity.PhysToInternalConversion as ConversionWithTable;
                    break;

                // Same pattern, with a symbolic conversion and its editor.
                case ((int)ConversionEnum.Symbolic):
                    newControl = new SymbolicControl();

                    if (editableEntity.PhysToInternalConversion == null || !initialLoadConversion)
                    {
                        if (editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new SymbolicConversion(editableEntity.ScalingTypeObject);
                        }
                        else if (editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new SymbolicConversion(editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as SymbolicControl).DataObject = editableEntity.PhysToInternalConversion as SymbolicConversion;
                    break;

                // Same pattern as the linear case, with the direction flag set to false for the
                // physical side.
                case ((int)ConversionEnum.LinearAndSymbolic):
                    newControl = new LinearAndSymbolicControl();
                    ((newControl as LinearAndSymbolicControl)).InternalToPhysical = false;

                    if (editableEntity.PhysToInternalConversion == null || !initialLoadConversion)
                    {
                        if (editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new LinearAndSymbolicConversion(editableEntity.ScalingTypeObject);
                        }
                        else if (editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new LinearAndSymbolicConversion(editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as LinearAndSymbolicControl).DataObject = editableEntity.PhysToInternalConversion as LinearAndSymbolicConversion;
                    break;

                // Same pattern, with a rational and symbolic conversion.
                case ((int)ConversionEnum.RationalAndSymbolic):
                    newControl = new RationalAndSymbolicControl();

                    if (editableEntity.PhysToInternalConversion == null || !initialLoadConversion)
                    {
                        if (editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new RationalAndSymbolicConversion(editableEntity.ScalingTypeObject);
                        }
                        else if (editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.PhysToInternalConversion = new RationalAndSymbolicConversion(editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as RationalAndSymbolicControl).DataObject = editableEntity.PhysToInternalConversion as RationalAndSymbolicConversion;
                    break;
            }
            // No editor is placed for "n/a", which leaves the panel empty.
            if (newControl != null)
            {
                newControl.Dock = System.Windows.Forms.DockStyle.Fill;
                // Any edit inside the editor enables the dialog's Apply button through the base
                // class.
                newControl.DataChanged += new System.EventHandler(base.ActivateApply);

                // Added before its text fields are positioned, so the editor is already in the
                // panel when they are aligned to the drop-down.
                this.panelPhysical.Controls.Add(newControl);
                // Only the linear kinds line up their text fields with the drop-down, using its X
                // position and width.
                if (newControl is LinearControl)
                {
                    (newControl as LinearControl).UpdateTextControlPosition(this.dropDownPhysical.Location.X, this.dropDownPhysical.Size.Width);
                }
                else if (newControl is LinearAndSymbolicControl)
                {
                    (newControl as LinearAndSymbolicControl).UpdateTextControlPosition(this.dropDownPhysical.Location.X, this.dropDownPhysical.Size.Width);
                }
            }

            // A user change enables Apply at once; during loading the dialog stays unchanged.
            if (!initialLoadConversion)
            {
                base.ActivateApply(null, null);
            }
        }

        /// <summary>
        /// Called when [drop down internal selected index changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDropDownInternal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirror of the physical handler for the internal-to-physical side: remove and dispose
            // the old editor before building a new one.
            Control ctrlCurrent = GetCurrentInternalToPhysicalControl();
            if (ctrlCurrent != null)
            {
                this.panelInternal.Controls.Remove(ctrlCurrent);
                ctrlCurrent.Visible = false;
                ctrlCurrent.Dispose();
                ctrlCurrent = null;
            }

            BaseUserControl newControl = null;
            switch (this.dropDownInternal.SelectedIndex)
            {
                // As on the physical side, "n/a" nulls the conversion only when chosen by hand.
                case ((int)ConversionEnum.NA):
                    if (!initialLoadConversion)
                    {
                        editableEntity.InternalToPhysConversion = null;
                    }
                    break;
                // Same case pattern as the physical handler, with the direction flag set to true
                // and InternalToPhysConversion as the target.
                case ((int)ConversionEnum.Linear):
                    newControl = new LinearControl();
                    ((newControl as LinearControl)).InternalToPhysical = true;
                    // A user choice always creates a fresh conversion; during loading the stored
                    // one is kept.
                    if (editableEntity.InternalToPhysConversion == null || !initialLoadConversion)
                    {
                        if (this.editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new LinearConversion(this.editableEntity.ScalingTypeObject);
                        }
                        else if (this.editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new LinearConversion(this.editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as LinearControl).DataObject = this.editableEntity.InternalToPhysConversion as LinearConversion;
                    break;

                // Rational case, same pattern for the internal side.
                case ((int)ConversionEnum.Rational):
                    newControl = new RationalControl();

                    if (editableEntity.InternalToPhysConversion == null || !initialLoadConversion)
                    {
                        if (this.editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new RationalConversion(this.editableEntity.ScalingTypeObject);
                        }
                        else if (this.editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new RationalConversion(this.editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as RationalControl).DataObject = this.editableEntity.InternalToPhysConversion as RationalConversion;
                    break;

                // Conversion table case, same pattern for the internal side.
                case ((int)ConversionEnum.ConversionTable):
                    newControl = new ConversionTableControl();

                    if (editableEntity.InternalToPhysConversion == null || !initialLoadConversion)
                    {
                        if (this.editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new ConversionWithTable(this.editableEntity.ScalingTypeObject);
                        }
                        else if (this.editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new ConversionWithTable(this.editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as ConversionTableControl).DataObject = this.editableEntity.InternalToPhysConversion as ConversionWithTable;
                    break;

                // Symbolic case, same pattern for the internal side.
                case ((int)ConversionEnum.Symbolic):
                    newControl = new SymbolicControl();

                    if (editableEntity.InternalToPhysConversion == null || !initialLoadConversion)
                    {
                        if (this.editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new SymbolicConversion(this.editableEntity.ScalingTypeObject);
                        }
                        else if (this.editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new SymbolicConversion(this.editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as SymbolicControl).DataObject = this.editableEntity.InternalToPhysConversion as SymbolicConversion;
                    break;

                // Linear and symbolic case; the direction flag is set to true.
                case ((int)ConversionEnum.LinearAndSymbolic):
                    newControl = new LinearAndSymbolicControl();
                    ((newControl as LinearAndSymbolicControl)).InternalToPhysical = true;
                    if (editableEntity.InternalToPhysConversion == null || !initialLoadConversion)
                    {
                        if (this.editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new LinearAndSymbolicConversion(this.editableEntity.ScalingTypeObject);
                        }
                        else if (this.editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new LinearAndSymbolicConversion(this.editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as LinearAndSymbolicControl).DataObject = this.editableEntity.InternalToPhysConversion as LinearAndSymbolicConversion;
                    break;
                // Rational and symbolic case, same pattern for the internal side.
                case ((int)ConversionEnum.RationalAndSymbolic):
                    newControl = new RationalAndSymbolicControl();

                    if (editableEntity.InternalToPhysConversion == null || !initialLoadConversion)
                    {
                        if (this.editableEntity.ScalingTypeObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new RationalAndSymbolicConversion(this.editableEntity.ScalingTypeObject);
                        }
                        else if (this.editableEntity.ScalingValueObject != null)
                        {
                            editableEntity.InternalToPhysConversion = new RationalAndSymbolicConversion(this.editableEntity.ScalingValueObject);
                        }
                    }
                    (newControl as RationalAndSymbolicControl).DataObject = this.editableEntity.InternalToPhysConversion as RationalAndSymbolicConversion;
                    break;
            }

            // The new editor fills the panel and reports edits to the base Apply activation.
            if (newControl != null)
            {
                newControl.Dock = System.Windows.Forms.DockStyle.Fill;
                newControl.DataChanged += new EventHandler(base.ActivateApply);
                this.panelInternal.Controls.Add(newControl);
                if (newControl is LinearControl)
                {
                    (newControl as LinearControl).UpdateTextControlPosition(this.dropDownInternal.Location.X, this.dropDownInternal.Size.Width);
                }
                else if (newControl is LinearAndSymbolicControl)
                {
                    (newControl as LinearAndSymbolicControl).UpdateTextControlPosition(this.dropDownInternal.Location.X, this.dropDownInternal.Size.Width);
                }
            }
            // Apply is enabled only for user changes, as on the physical side.
            if (!initialLoadConversion)
            {
                base.ActivateApply(null, null);
            }
        }

        /// <summary>
        /// Called when [button delete_ unit click].
        /// </summary>
        private void OnButtonDelete_UnitClick()
        {
            // Does nothing when no unit is set.
            if (this.editableEntity.Unit != null)
            {
                // After the unit is cleared, delete and local element are disabled and the
                // ellipsis is enabled, the same rule UpdateLibraryLinkStatus uses for a unit that
                // may be written.
                this.editableEntity.SetUnit(null);
                this.textButtonUnit.Text = string.Empty;
                textButtonUnit.ButtonDelete.Enabled = false;
                textButtonUnit.ButtonLocalElementControl.Enabled = false;
                textButtonUnit.ButtonControl.Enabled = true;
            }
        }

        /// <summary>
        /// Called when [text button unit_ button click].
        /// </summary>
        private void OnTextButtonUnit_ButtonClick()
        {
            // The selection dialog starts on the project library of the working copy with the
            // current unit preselected; the using block disposes it whatever the result.
            using (LibraryElementSelectionDialog dialog = LibraryElementSelectionDialog.CreateUnitSelectionDialog(entityCopy.GetProject().ProjectLibrary, this.editableEntity.Unit, this.DialogManager))
            {
                // Any result other than OK leaves the unit and the buttons unchanged.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The selected element is cast to Unit before it is set on the wrapper.
                    this.editableEntity.SetUnit((torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit)dialog.SelectedElement);
                   
                    textButtonUnit.Text = this.editableEntity.Unit.Name;
                    textButtonUnit.ButtonDelete.Enabled = true;

                    // Only for scaling values is the ellipsis disabled once a unit is set,
                    // matching UpdateLibraryLinkStatus; a scaling type keeps it enabled for
                    // picking another unit.
                    if (this.editableEntity.ScalingValueObject != null)
                    {
                        textButtonUnit.ButtonControl.Enabled = false;
                        textButtonUnit.ButtonLocalElementControl.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Called when [button unit local element click].
        /// </summary>
        private void OnButtonUnitLocalElementClick()
        {
            // Without a dialog manager the click does nothing.
            if (this.DialogManager != null)
            {
                this.DialogManager.ShowDialog(this.editableEntity.Unit);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public override bool IsValid
        {
            // Set only by OnButtonApplyClicked; it holds the result of the last Apply attempt.
            get
            {
                return isValid;
            }
        }

        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        /// <value>The dialog manager.</value>
        public IDialogManager DialogManager
        {
            // Used by the unit selection dialog, the local element button and ShowSubDialog; it
            // may stay null, in which case those features do nothing or return Cancel.
            get
            {
                return dialogManager;
            }
            set
            {
                dialogManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the validation manager.
        /// </summary>
        /// <value>The validation manager.</value>
        public IValidationManager ValidationManager
        {
            get
            {
                return validationManager;
            }
            set
            {
                validationManager = value;
            }
        }

        /// <summary>
        /// Shows the sub dialog.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a dialog manager no sub-dialog opens and Cancel is returned.
            if (this.DialogManager != null)
            {
                return dialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Called when [button cancel clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool session ends before the base handler runs.
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Called when [button accept clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <returns></returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base handler runs first; the pool session ends only if the base accepts.
            bool accepted = base.OnButtonAcceptClicked(sender, e);
            
            if (accepted)
            {
                // On a rejected accept the session stays open, so the user can still fix the data
                // or cancel.
                iPool.CancelDialog();
            }
            return accepted;
        }

        /// <summary>
        /// Called when [button apply clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // SaveConversion asks both editors to write their input; its result is then combined
            // with the wrapper's own IsValid. For example a valid wrapper with a failed physical
            // editor gives false.
            this.isValid = SaveConversion();
            if (entityCopy is ScalingElement)
            {
                this.isValid &= ((ScalingTypeEntityWrapper)editableEntity).IsValid;
            }
            else if (entityCopy is ScalingValue)
            {
                this.isValid &= ((ScalingValueEntityWrapper)editableEntity).IsValid;
            }
            // On failure only the base apply handling runs; ApplyDialog is not called and Apply
            // stays enabled.
            if (!this.isValid)
            {
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                // Reset to true here; this path is reached only when validation passed.
                this.isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                // Applies the edited copy through the pool, then disables Apply until the next
                // change.
                iPool.ApplyDialog();
                base.ButtonApply.Enabled = false;
                // The caption is read again after applying, so it shows the applied state.
                if (entityCopy is ScalingElement)
                {
                    this.Text = (editableEntity as ScalingTypeEntityWrapper).DialogCaption;
                }
                else if (entityCopy is ScalingValue)
                {
                    this.Text = (editableEntity as ScalingValueEntityWrapper).DialogCaption;
                }
            }
            finally
            {
                // The finally block restores the cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the conversion.
        /// </summary>
        /// <returns></returns>
        private bool SaveConversion()
        {
            // Returns false when no wrapper is loaded.
            if (this.editableEntity != null)
            {
                bool result = true;

                // An editor is applied only if a real conversion kind is selected and an editor
                // exists; for "n/a" the conversion was already nulled by the handler.
                if (this.dropDownPhysical.SelectedIndex > 0 && this.panelPhysical.Controls.Count > 0)
                {
                    BaseUserControl conversionObj = this.panelPhysical.Controls[0] as BaseUserControl;
                    // Each editor kind has its own Apply; an unrecognised control leads to the
                    // conversion being set to null.
                    if (conversionObj is LinearControl)
                        result = (conversionObj as LinearControl).Apply();
                    else if (conversionObj is RationalControl)
                        result = (conversionObj as RationalControl).Apply();
                    else if (conversionObj is ConversionTableControl)
                        result = (conversionObj as ConversionTableControl).Apply();
                    else if (conversionObj is SymbolicControl)
                        result = (conversionObj as SymbolicControl).Apply();
                    else if (conversionObj is LinearAndSymbolicControl)
                        result = (conversionObj as LinearAndSymbolicControl).Apply();
                    else if (conversionObj is RationalAndSymbolicControl)
                        result = (conversionObj as RationalAndSymbolicControl).Apply();
                    else
                        editableEntity.PhysToInternalConversion = null;
                }

                // The compound &= on bool does not short-circuit, so the internal editor's Apply
                // runs even if the physical one failed; for example false and true gives false.
                if (this.dropDownInternal.SelectedIndex > 0 && this.panelInternal.Controls.Count > 0)
                {
                    BaseUserControl conversionObj = this.panelInternal.Controls[0] as BaseUserControl;
                    if (conversionObj is LinearControl)
                        result &= (conversionObj as LinearControl).Apply();
                    else if (conversionObj is RationalControl)
                        result &= (conversionObj as RationalControl).Apply();
                    else if (conversionObj is ConversionTableControl)
                        result &= (conversionObj as ConversionTableControl).Apply();
                    else if (conversionObj is SymbolicControl)
                        result &= (conversionObj as SymbolicControl).Apply();
                    else if (conversionObj is LinearAndSymbolicControl)
                        result &= (conversionObj as LinearAndSymbolicControl).Apply();
                    else if (conversionObj is RationalAndSymbolicControl)
                        result &= (conversionObj as RationalAndSymbolicControl).Apply();
                    else
                        editableEntity.InternalToPhysConversion = null;
                }
                // True only if every applied editor succeeded, or if none needed applying.
                return result;
            }
            return false;
        }

        /// <summary>
        /// Called when [button help clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public override void OnButtonHelpClicked(object sender, System.EventArgs e)
        {
            // The map id is fixed; the help id and anchor offset depend on the tab.
            const Int32 idMap = 101;
            Int32 helpID = 730;
            Int32 anchorOffset = 0;

            // The General tab uses help id 730 with anchor offset 340; any other tab uses 130 with
            // 361.
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                anchorOffset = 340;
            }
            else
            {
                helpID = 130;
                anchorOffset = 361;
            }

            helpContext = HelpManager.CreateHelpContext(idMap, helpID, anchorOffset);
            // CreateHelpContext may return null, in which case no help is shown.
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose, never from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose runs last and releases the controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the components of the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelUnit = new LabelBaseControl();
            this.textButtonUnit = new TextButtonControl();
            this.labelPhysicalToInternal = new LabelBaseControl();
            this.dropDownPhysical = new DropDownControl();
            this.commonBindingSource = new CommonBindingSource(this.components);
            this.groupBoxInternal = new System.Windows.Forms.GroupBox();
            this.labelInternalTpPhysical = new LabelBaseControl();
            this.dropDownInternal = new DropDownControl();
            this.panelInternal = new System.Windows.Forms.Panel();
            this.groupBoxPhysical = new System.Windows.Forms.GroupBox();
            this.panelPhysical = new System.Windows.Forms.Panel();
            this.splitContainerScaling = new System.Windows.Forms.SplitContainer();
            this.labelDisplayFormat = new LabelBaseControl();
            this.tbDisplayFormat = new TextControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.groupBoxInternal.SuspendLayout();
            this.groupBoxPhysical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerScaling)).BeginInit();
            this.splitContainerScaling.Panel1.SuspendLayout();
            this.splitContainerScaling.Panel2.SuspendLayout();
            this.splitContainerScaling.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.labelDisplayFormat);
            this.tabPageGeneral.Controls.Add(this.tbDisplayFormat);
            this.tabPageGeneral.Controls.Add(this.splitContainerScaling);
            this.tabPageGeneral.Controls.Add(this.labelUnit);
            this.tabPageGeneral.Controls.Add(this.textButtonUnit);
            this.tabPageGeneral.Size = new System.Drawing.Size(640, 419);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonUnit, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelUnit, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.splitContainerScaling, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.tbDisplayFormat, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelDisplayFormat, 0);
            // 
            // nameDescriptionControl
            // 
            this.nameDescriptionControl.Size = new System.Drawing.Size(634, 100);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Size = new System.Drawing.Size(648, 445);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(648, 467);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(648, 445);
            // 
            // labelUnit
            // 
            this.labelUnit.AccessibleName = "dsLabel";
            this.labelUnit.Location = new System.Drawing.Point(6, 109);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(29, 13);
            this.labelUnit.TabIndex = 1;
            this.labelUnit.Text = "Unit:";
            // 
            // textButtonUnit
            // 
            this.textButtonUnit.AccessibleName = "dsTextButton";
            this.textButtonUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonUnit.AutoSize = false;
            this.textButtonUnit.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonUnit.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
            this.textButtonUnit.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonUnit.Location = new System.Drawing.Point(103, 105);
            this.textButtonUnit.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonUnit.Name = "textButtonUnit";
            this.textButtonUnit.ShowDeleteButton = true;
            this.textButtonUnit.ButtonDelete.Enabled = false;
            this.textButtonUnit.ShowLocalElementButton = false;
            this.textButtonUnit.Size = new System.Drawing.Size(528, 20);
            this.textButtonUnit.TabIndex = 1;
            this.textButtonUnit.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonUnit.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonUnit.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonUnit.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonUnit.ReadOnly = true;
            // 
            // labelPhysicalToInternal
            // 
            this.labelPhysicalToInternal.AccessibleName = "dsLabel";
            this.labelPhysicalToInternal.Location = new System.Drawing.Point(2, 17);
            this.labelPhysicalToInternal.Name = "labelPhysicalToInternal";
            this.labelPhysicalToInternal.Size = new System.Drawing.Size(98, 13);
            this.labelPhysicalToInternal.TabIndex = 0;
            this.labelPhysicalToInternal.Text = "Physical to internal:";
            // 
            // dropDownPhysical
            // 
            this.dropDownPhysical.AccessibleName = "dsDropDown";
            this.dropDownPhysical.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownPhysical.AutoSize = false;
            this.dropDownPhysical.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownPhysical.Location = new System.Drawing.Point(100, 13);
            this.dropDownPhysical.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownPhysical.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownPhysical.Name = "dropDownPhysical";
            this.dropDownPhysical.ReadOnly = false;
            this.dropDownPhysical.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownPhysical.SelectedIndex = -1;
            this.dropDownPhysical.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownPhysical.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownPhysical.Size = new System.Drawing.Size(194, 20);
            this.dropDownPhysical.TabIndex = 4;
            this.dropDownPhysical.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownPhysical.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // groupBoxInternal
            // 
            this.groupBoxInternal.Controls.Add(this.labelInternalTpPhysical);
            this.groupBoxInternal.Controls.Add(this.dropDownInternal);
            this.groupBoxInternal.Controls.Add(this.panelInternal);
            this.groupBoxInternal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxInternal.Location = new System.Drawing.Point(0, 0);
            this.groupBoxInternal.Name = "groupBoxInternal";
            this.groupBoxInternal.Size = new System.Drawing.Size(309, 247);
            this.groupBoxInternal.TabIndex = 4;
            this.groupBoxInternal.TabStop = false;
            // 
            // labelInternalTpPhysical
            // 
            this.labelInternalTpPhysical.AccessibleName = "dsLabel";
            this.labelInternalTpPhysical.AutoSize = false;
            this.labelInternalTpPhysical.Location = new System.Drawing.Point(3, 15);
            this.labelInternalTpPhysical.Name = "labelInternalTpPhysical";
            this.labelInternalTpPhysical.Size = new System.Drawing.Size(95, 17);
            this.labelInternalTpPhysical.TabIndex = 0;
            this.labelInternalTpPhysical.Text = "Internal to physical:";
            // 
            // dropDownInternal
            // 
            this.dropDownInternal.AccessibleName = "dsDropDown";
            this.dropDownInternal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownInternal.AutoSize = false;
            this.dropDownInternal.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownInternal.Location = new System.Drawing.Point(99, 12);
            this.dropDownInternal.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownInternal.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownInternal.Name = "dropDownInternal";
            this.dropDownInternal.ReadOnly = false;
            this.dropDownInternal.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInternal.SelectedIndex = -1;
            this.dropDownInternal.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInternal.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInternal.Size = new System.Drawing.Size(187, 20);
            this.dropDownInternal.TabIndex = 3;
            this.dropDownInternal.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInternal.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // panelInternal
            // 
            this.panelInternal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelInternal.Location = new System.Drawing.Point(0, 39);
            this.panelInternal.Name = "panelInternal";
            this.panelInternal.Size = new System.Drawing.Size(309, 205);
            this.panelInternal.TabIndex = 2;
            // 
            // groupBoxPhysical
            // 
            this.groupBoxPhysical.Controls.Add(this.dropDownPhysical);
            this.groupBoxPhysical.Controls.Add(this.labelPhysicalToInternal);
            this.groupBoxPhysical.Controls.Add(this.panelPhysical);
            this.groupBoxPhysical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPhysical.Location = new System.Drawing.Point(0, 0);
            this.groupBoxPhysical.Name = "groupBoxPhysical";
            this.groupBoxPhysical.Size = new System.Drawing.Size(315, 247);
            this.groupBoxPhysical.TabIndex = 5;
            this.groupBoxPhysical.TabStop = false;
            // 
            // panelPhysical
            // 
            this.panelPhysical.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPhysical.Location = new System.Drawing.Point(0, 39);
            this.panelPhysical.Name = "panelPhysical";
            this.panelPhysical.Size = new System.Drawing.Size(315, 205);
            this.panelPhysical.TabIndex = 2;
            // 
            // splitContainerScaling
            // 
            this.splitContainerScaling.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerScaling.IsSplitterFixed = true;
            this.splitContainerScaling.Location = new System.Drawing.Point(3, 153);
            this.splitContainerScaling.Name = "splitContainerScaling";
            this.splitContainerScaling.Panel1.Controls.Add(this.groupBoxInternal);
            this.splitContainerScaling.Panel2.Controls.Add(this.groupBoxPhysical);
            this.splitContainerScaling.Size = new System.Drawing.Size(628, 247);
            this.splitContainerScaling.SplitterDistance = 309;
            this.splitContainerScaling.TabIndex = 6;
            // 
            // labelDisplayFormat
            // 
            this.labelDisplayFormat.AccessibleName = "dsLabel";
            this.labelDisplayFormat.Location = new System.Drawing.Point(6, 133);
            this.labelDisplayFormat.Name = "labelDisplayFormat";
            this.labelDisplayFormat.Size = new System.Drawing.Size(76, 13);
            this.labelDisplayFormat.TabIndex = 8;
            this.labelDisplayFormat.Text = "Display format:";
            // 
            // tbDisplayFormat
            // 
            this.tbDisplayFormat.AccessibleName = "dsTextButton";
            this.tbDisplayFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDisplayFormat.Location = new System.Drawing.Point(103, 130);
            this.tbDisplayFormat.Name = "tbDisplayFormat";
            this.tbDisplayFormat.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.tbDisplayFormat.Size = new System.Drawing.Size(528, 20);
            this.tbDisplayFormat.TabIndex = 2;
            // 
            // ScalingDialog
            // 
            this.ClientSize = new System.Drawing.Size(648, 507);
            this.MinimumSize = new System.Drawing.Size(656, 506);
            this.Name = "ScalingDialog";
            this.Text = "Scaling";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.groupBoxInternal.ResumeLayout(false);
            this.groupBoxPhysical.ResumeLayout(false);
            this.groupBoxPhysical.PerformLayout();
            this.splitContainerScaling.Panel1.ResumeLayout(false);
            this.splitContainerScaling.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerScaling)).EndInit();
            this.splitContainerScaling.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
    #endregion
}
