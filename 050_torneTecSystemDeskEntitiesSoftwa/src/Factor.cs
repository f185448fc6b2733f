/*
 * Provides WinForms property editors for scaling conversions. Factor and Linear edit the factor
 * and offset of a LinearConversion through two text boxes, and Rational edits six coefficients of
 * a RationalConversion through a wrapper object. Each editor binds its text boxes with
 * OnPropertyChanged updates, so typing writes straight into the edited entity, and it passes the
 * entity's PropertyChanged events on to whichever handler sits in DataChanged. Validity comes from
 * the entity's Error string, and an apply method copies the edited entity onto the original one.
 * Factor binds when DataObjects is assigned; Linear and Rational bind in their
 * AdditionalBindToDataSources override, and the small public classes close generic base controls
 * over one entity type.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Stand-alone editor that gets its data through IPropertyUserControl.DataObjects instead of a
    /// generic base class. It binds and applies only the first list element, even though
    /// SupportsMultiEdit reports true.
    /// </summary>
    internal class Factor : System.Windows.Forms.UserControl, IPropertyUserControl
    {
        /// <summary>
        /// The list handed in through DataObjects. It is null when nothing was set or when the
        /// value was not a List&lt;object&gt;, and in that case no binding happens.
        /// </summary>
        private System.Collections.Generic.List<object> objectList;
        private System.Windows.Forms.BindingSource bindingSource;
        /// <summary>
        /// The LinearConversion taken from index 0 of objectList. The text boxes, the error
        /// provider and IsValid all read this one object.
        /// </summary>
        private LinearConversion editableLinearConversion;
        /// <summary>
        /// Holds a single handler rather than a multicast event, so assigning DataChanged replaces
        /// any earlier handler.
        /// </summary>
        private EventHandler dataChanged;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errFactor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblOffset;
        private System.Windows.Forms.TextBox txtOffset;
        private System.Windows.Forms.TextBox txtFactor;
        private System.Windows.Forms.Label lblFactor;

        #region Constructor
        public Factor()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Properties

        public EventHandler DataChanged
        {
            set { this.dataChanged = value; }
            get { return this.dataChanged; }
        }

        /// <summary>
        /// The Method to bind the SubControls to the Entity
        /// </summary>
        private void BindToSource()
        {
            // Without a list there is nothing to bind, so the controls keep whatever bindings they
            // already had.
            if (null != this.objectList)
            {
                // Index 0 must exist, so an empty list throws ArgumentOutOfRangeException here.
                this.editableLinearConversion = this.objectList[0] as LinearConversion;
                // A fresh BindingSource is made on each call, so the text boxes and the error
                // provider point at the latest entity.
                this.bindingSource = new System.Windows.Forms.BindingSource();
                ((System.ComponentModel.ISupportInitialize)this.bindingSource).BeginInit();
                this.bindingSource.DataSource = this.editableLinearConversion;
                ((System.ComponentModel.ISupportInitialize)this.bindingSource).EndInit();

                // Old bindings are cleared first because WinForms rejects a second binding on the
                // same control property. OnPropertyChanged pushes each edit into LsbGui at once
                // instead of waiting for validation.
                this.txtFactor.DataBindings.Clear();
                this.txtFactor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LsbGui", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

                this.txtOffset.DataBindings.Clear();
                this.txtOffset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "OffsetGui", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

                // Entity changes reach the DataChanged handler through Scaling_PropertyChanged.
                this.editableLinearConversion.PropertyChanged += this.Scaling_PropertyChanged;

                // Pointing the ErrorProvider at the same BindingSource lets it show error text
                // that the bound entity reports for the bound properties.
                this.errFactor.DataSource = this.bindingSource;
            }
        }

        /// <summary>
        /// The PropertyChanged eventhandler which propagates the invocation of the
        /// EditableLinear PropertyChanged EventHandler to the observer which subscribed to
        /// the PropertyBaseControl DataChanged Property.
        /// </summary>
        /// <param name="sender">The eventhandlers source object</param>
        /// <param name="e">The eventargs argument object</param>
        private void Scaling_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Nothing happens when no handler is assigned. The original sender and event arguments
            // are passed on unchanged.
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }
        #endregion

        public void FactorApply()
        {
            // Does nothing when the list is unset or empty.
            if (null != this.objectList && this.objectList.Count > 0)
            {
                LinearConversion original = this.objectList[0] as LinearConversion;

                if (null != original)
                {
                    // ShallowUpdate copies from the edited entity into the list's first element,
                    // whereas Linear and Rational apply with DeepUpdate on originalEntity.
                    original.ShallowUpdate(this.editableLinearConversion);
                }
            }
        }
        #region IPropertyBaseControl

        /// <summary>
        /// We expect a list of datatype LinearConversion
        /// </summary>
        public System.Collections.IList DataObjects
        {
            get
            {
                // Writes the edited entity back into slot 0 before returning the list, so callers
                // see it in place of whatever was there.
                if (null != this.editableLinearConversion)
                {
                    this.objectList[0] = this.editableLinearConversion;
                }

                return this.objectList;
            }

            set
            {
                // A null value is ignored and keeps the current list and bindings. Any other value
                // replaces the list, and a value that is not a List<object> leaves objectList
                // null.
                if (null != value)
                {
                    this.objectList = value as System.Collections.Generic.List<object>;
                    this.BindToSource();
                }
            }
        }

        /// <summary>
        /// Return if the user control is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                bool isValid = true;

                if (null != this.editableLinearConversion)
                {
                    // The control is valid when the entity's Error text is null or empty; with no
                    // entity bound it also counts as valid.
                    isValid = string.IsNullOrEmpty(this.editableLinearConversion.Error);
                }

                return isValid;
            }
        }

        /// <summary>
        /// Always true, although only the first list element is bound and applied.
        /// </summary>
        public bool SupportsMultiEdit
        {
            get { return true; }
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the ErrorProvider created in InitializeComponent, so disposing it
            // releases the provider.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errFactor = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblOffset = new System.Windows.Forms.Label();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.txtFactor = new System.Windows.Forms.TextBox();
            this.lblFactor = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errFactor)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errFactor
            // 
            this.errFactor.ContainerControl = this;
            this.errFactor.RightToLeft = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.lblOffset);
            this.groupBox1.Controls.Add(this.txtOffset);
            this.groupBox1.Controls.Add(this.txtFactor);
            this.groupBox1.Controls.Add(this.lblFactor);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(372, 73);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Linear:";
            // 
            // lblOffset
            // 
            this.lblOffset.AutoSize = true;
            this.lblOffset.Location = new System.Drawing.Point(3, 45);
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.Size = new System.Drawing.Size(38, 13);
            this.lblOffset.TabIndex = 2;
            this.lblOffset.Text = "Offset:";
            // 
            // txtOffset
            // 
            this.txtOffset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOffset.CausesValidation = false;
            this.txtOffset.Location = new System.Drawing.Point(48, 42);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Size = new System.Drawing.Size(318, 20);
            this.txtOffset.TabIndex = 2;
            // 
            // txtFactor
            // 
            this.txtFactor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactor.CausesValidation = false;
            this.txtFactor.Location = new System.Drawing.Point(48, 16);
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.Size = new System.Drawing.Size(318, 20);
            this.txtFactor.TabIndex = 1;
            // 
            // lblFactor
            // 
            this.lblFactor.AutoSize = true;
            this.lblFactor.Location = new System.Drawing.Point(3, 19);
            this.lblFactor.Name = "lblFactor";
            this.lblFactor.Size = new System.Drawing.Size(40, 13);
            this.lblFactor.TabIndex = 1;
            this.lblFactor.Text = "Factor:";
            // 
            // Factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "Factor";
            this.Size = new System.Drawing.Size(372, 73);
            ((System.ComponentModel.ISupportInitialize)(this.errFactor)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }

    /// <summary>
    /// Closes BaseUserControl over LinearConversion, giving Linear a non-generic base class.
    /// </summary>
    public class PropertyBaseControlLinear : BaseUserControl<LinearConversion>
    {
        public PropertyBaseControlLinear()
        {
        }
    }
    /// <summary>
    /// Linear editor built on the generic base, which supplies editableEntity, originalEntity,
    /// bindingSource and dataChanged. Unlike Factor, it reuses the inherited BindingSource instead
    /// of creating one.
    /// </summary>
    internal class Linear : PropertyBaseControlLinear
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblLsb;
        private System.Windows.Forms.Label lblOffset;
        private System.Windows.Forms.TextBox txtLsb;
        private System.Windows.Forms.TextBox txtOffset;
        private System.Windows.Forms.ErrorProvider errLinear;
        private System.Windows.Forms.GroupBox groupBox1;

        #region Constructor
        public Linear()
        {
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The Method to bind the SubControls to the Entity
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            // Returns without touching any binding when the base class has no editable entity.
            if (null == this.editableEntity)
            {
                return;
            }

            this.txtLsb.DataBindings.Clear();
            // Binds to the same LsbGui and OffsetGui properties as Factor, through the inherited
            // bindingSource, with immediate OnPropertyChanged updates.
            this.txtLsb.DataBindings.Add(new Binding("Text", this.bindingSource, "LsbGui", true, DataSourceUpdateMode.OnPropertyChanged));

            this.txtOffset.DataBindings.Clear();
            this.txtOffset.DataBindings.Add(new Binding("Text", this.bindingSource, "OffsetGui", true, DataSourceUpdateMode.OnPropertyChanged));

            this.errLinear.DataSource = this.bindingSource;

            // Each entity change reaches the DataChanged handler through
            // EditableEntityPropertyChanged.
            this.editableEntity.PropertyChanged += this.EditableEntityPropertyChanged;
        }

        /// <summary>
        /// The PropertyChanged eventhandler which propagates the invocation of the
        /// EditableLinear PropertyChanged EventHandler to the observer which subscribed to
        /// the PropertyBaseControl DataChanged Property.
        /// </summary>
        /// <param name="sender">The eventhandlers source object</param>
        /// <param name="e">The eventargs argument object</param>
        private void EditableEntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passes the sender and event arguments through unchanged, and does nothing when no
            // handler is set.
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }
        #region IPropertyBaseControl

        /// <summary>
        /// Apply the changes to the original entity.
        /// </summary>
        public void Apply()
        {
            // Edits stay on editableEntity until this runs; DeepUpdate then copies them onto
            // originalEntity.
            this.originalEntity.DeepUpdate(this.editableEntity);
        }

        /// <summary>
        /// Return if the user control is valid.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                bool isValid = true;

                if (null != this.editableEntity)
                {
                    // Uses the same rule as Factor: an empty Error string on the edited entity
                    // means valid, and having no entity also means valid.
                    isValid = string.IsNullOrEmpty(this.editableEntity.Error);
                }

                return isValid;
            }
        }

        /// <summary>
        /// This property is added to change the displaycharacter of the Factor tag
        /// in the Detail window of the Scaling Entity
        /// </summary>
        public string LSB
        {
            // Reads and writes the caption of the first label, which defaults to "LSB:", so a host
            // can relabel that field.
            get { return this.lblLsb.Text; }
            set { this.lblLsb.Text = value; }
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLsb = new System.Windows.Forms.Label();
            this.lblOffset = new System.Windows.Forms.Label();
            this.txtLsb = new System.Windows.Forms.TextBox();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.errLinear = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errLinear)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLsb
            // 
            this.lblLsb.AutoSize = true;
            this.lblLsb.Location = new System.Drawing.Point(3, 19);
            this.lblLsb.Name = "lblLsb";
            this.lblLsb.Size = new System.Drawing.Size(30, 13);
            this.lblLsb.TabIndex = 1;
            this.lblLsb.Text = "LSB:";
            // 
            // lblOffset
            // 
            this.lblOffset.AutoSize = true;
            this.lblOffset.Location = new System.Drawing.Point(3, 45);
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.Size = new System.Drawing.Size(38, 13);
            this.lblOffset.TabIndex = 2;
            this.lblOffset.Text = "Offset:";
            // 
            // txtLsb
            // 
            this.txtLsb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
            this.txtLsb.CausesValidation = false;
            this.errLinear.SetIconPadding(this.txtLsb, -15);
            this.txtLsb.Location = new System.Drawing.Point(48, 16);
            this.txtLsb.Name = "txtLsb";
            this.txtLsb.Size = new System.Drawing.Size(318, 20);
            this.txtLsb.TabIndex = 1;
            // 
            // txtOffset
            // 
            this.txtOffset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.txtOffset.CausesValidation = false;
            this.errLinear.SetIconPadding(this.txtOffset, -15);
            this.txtOffset.Location = new System.Drawing.Point(48, 42);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Size = new System.Drawing.Size(318, 20);
            this.txtOffset.TabIndex = 2;
            // 
            // errLinear
            // 
            this.errLinear.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errLinear.ContainerControl = this;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblOffset);
            this.groupBox1.Controls.Add(this.txtOffset);
            this.groupBox1.Controls.Add(this.txtLsb);
            this.groupBox1.Controls.Add(this.lblLsb);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(372, 73);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Linear:";
            // 
            // Linear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.Controls.Add(this.groupBox1);
            this.Name = "Linear";
            this.Size = new System.Drawing.Size(372, 73);
            ((System.ComponentModel.ISupportInitialize)(this.errLinear)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }

    /// <summary>
    /// Closes PropertiesBaseControl over ScalingType and adds nothing else.
    /// </summary>
    public class PropertiesBaseControlScalingType : PropertiesBaseControl<ScalingType>
    {
        public PropertiesBaseControlScalingType()
        {
        }
    }

    /// <summary>
    /// Closes BaseUserControl over RationalConversion so that Rational has a non-generic base
    /// class.
    /// </summary>
    public class PropertyBaseControlRationalConversion : BaseUserControl<RationalConversion>
    {
        public PropertyBaseControlRationalConversion()
        {
        }
    }

    /// <summary>
    /// Closes BaseUserControl over SymbolicConversion and adds nothing else.
    /// </summary>
    public class PropertyBaseControlSymbolicConversion : BaseUserControl<SymbolicConversion>
    {
        public PropertyBaseControlSymbolicConversion()
        {
        }
    }

    /// <summary>
    /// Editor for a rational function whose numerator and denominator each take three coefficients
    /// laid out as C·x² + B·x + A. For example, numerator C=0, B=2, A=1 over denominator C=0, B=0,
    /// A=1 reads f(x) = (2x + 1) / 1.
    /// </summary>
    internal class Rational : PropertyBaseControlRationalConversion
    {
        /// <summary>
        /// Refers to the same object as editableEntity after binding. IsValid reads it, and while
        /// it is null the control counts as valid.
        /// </summary>
        RationalConversion rationalConversion;
        /// <summary>
        /// Wrapper around the edited entity that exposes the NumeratorA to DenominatorC properties
        /// the six text boxes bind to.
        /// </summary>
        private WrapRationalConversion wrapRationalConversion;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtNumeratorC;
        private System.Windows.Forms.Label lblA;
        private System.Windows.Forms.Label lblB;
        private System.Windows.Forms.TextBox txtNumeratorB;
        private System.Windows.Forms.TextBox txtNumeratorA;
        private System.Windows.Forms.Label lblDivide;
        private System.Windows.Forms.Label lblFunction;
        private System.Windows.Forms.TableLayoutPanel pnlNumerator;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel pnlDenominator;
        private System.Windows.Forms.TextBox txtDenominatorC;
        private System.Windows.Forms.Label lblDenoA;
        private System.Windows.Forms.TextBox txtDenominatorB;
        private System.Windows.Forms.Label lblDenoB;
        private System.Windows.Forms.TextBox txtDenominatorA;
        private System.Windows.Forms.ErrorProvider errRational;
        private System.Windows.Forms.GroupBox groupBox1;

        #region Constructor
        public Rational()
        {
            this.InitializeComponent();
        }
        #endregion

        #region PropertiesBaseControlRationalConversion

        /// <summary>
        /// Additional binding to the data sources.
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            if (null == this.editableEntity)
            {
                return;
            }

            // Both references are refreshed on every bind, so IsValid and the text boxes follow
            // the current edited entity.
            this.rationalConversion = this.editableEntity;
            this.wrapRationalConversion = new WrapRationalConversion(this.editableEntity);

            // Clears error icons left over from a previous entity before rebinding.
            if (null != this.errRational)
            {
                this.errRational.Clear();
            }
            // Replaces the inherited BindingSource with one over the wrapper, so the six text
            // boxes bind to the wrapper's coefficient properties.
            this.bindingSource = new BindingSource();
            ((System.ComponentModel.ISupportInitialize)this.bindingSource).BeginInit();
            this.bindingSource.DataSource = this.wrapRationalConversion;
            ((System.ComponentModel.ISupportInitialize)this.bindingSource).EndInit();

            // Each text box suffix matches its property suffix; txtNumeratorC feeds NumeratorC,
            // which sits in the first column before "x^2 +".
            this.BindTestBox(this.txtNumeratorA, "NumeratorA");
            this.BindTestBox(this.txtNumeratorB, "NumeratorB");
            this.BindTestBox(this.txtNumeratorC, "NumeratorC");

            this.BindTestBox(this.txtDenominatorA, "DenominatorA");
            this.BindTestBox(this.txtDenominatorB, "DenominatorB");
            this.BindTestBox(this.txtDenominatorC, "DenominatorC");
            
            // The ErrorProvider watches the wrapper, while IsValid reads the entity's own Error
            // text.
            this.errRational.DataSource = this.bindingSource;

            // The subscription is on the entity rather than the wrapper, so DataChanged fires for
            // changes the entity raises.
            this.editableEntity.PropertyChanged += this.editableEntity_PropertyChanged;
        }

        /// <summary>
        /// THe editableEntity PropertyChanged.
        /// </summary>
        /// <param name="sender">The source.</param>
        /// <param name="e">The EventArgs.</param>
        private void editableEntity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passes the event through unchanged when a handler is set.
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Binds the TextBox to the specified Property.
        /// </summary>
        /// <param name="control">The TextBox to bind.</param>
        /// <param name="property">The Property to bind to.</param>
        private void BindTestBox(TextBox control, string property)
        {
            // A null box or an empty property name is skipped without error.
            if (control == null || string.IsNullOrEmpty(property))
            {
                return;
            }
            // Clearing first avoids the exception WinForms raises for a second binding on the same
            // Text property when the control is rebound.
            control.DataBindings.Clear();
            control.DataBindings.Add(new Binding("Text", this.bindingSource, property, true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region IPropertyBaseControl

        /// <summary>
        /// Apply the changes to the original entity.
        /// </summary>
        public void Apply()
        {
            // Applies the edits the same way as Linear, copying the edited entity onto
            // originalEntity with DeepUpdate.
            this.originalEntity.DeepUpdate(this.editableEntity);
        }

        /// <summary>
        /// Return if the user control is valid.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                bool isValid = true;

                if (null != this.rationalConversion)
                {
                    isValid = string.IsNullOrEmpty(this.rationalConversion.Error);
                }

                return isValid;
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNumeratorC = new System.Windows.Forms.TextBox();
            this.lblA = new System.Windows.Forms.Label();
            this.txtNumeratorB = new System.Windows.Forms.TextBox();
            this.lblB = new System.Windows.Forms.Label();
            this.txtNumeratorA = new System.Windows.Forms.TextBox();
            this.lblDivide = new System.Windows.Forms.Label();
            this.lblFunction = new System.Windows.Forms.Label();
            this.pnlNumerator = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlDenominator = new System.Windows.Forms.TableLayoutPanel();
            this.txtDenominatorC = new System.Windows.Forms.TextBox();
            this.lblDenoA = new System.Windows.Forms.Label();
            this.lblDenoB = new System.Windows.Forms.Label();
            this.txtDenominatorA = new System.Windows.Forms.TextBox();
            this.txtDenominatorB = new System.Windows.Forms.TextBox();
            this.errRational = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlNumerator.SuspendLayout();
            this.pnlDenominator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errRational)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNumeratorC
            // 
            this.txtNumeratorC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNumeratorC.Location = new System.Drawing.Point(15, 3);
            this.txtNumeratorC.Name = "txtNumeratorC";
            this.txtNumeratorC.Size = new System.Drawing.Size(49, 20);
            this.txtNumeratorC.TabIndex = 1;
            // 
            // lblA
            // 
            this.lblA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblA.AutoSize = true;
            this.lblA.Location = new System.Drawing.Point(83, 7);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(33, 13);
            this.lblA.TabIndex = 1;
            this.lblA.Text = "x^2 + ";
            // 
            // txtNumeratorB
            // 
            this.txtNumeratorB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNumeratorB.Location = new System.Drawing.Point(135, 3);
            this.txtNumeratorB.Name = "txtNumeratorB";
            this.txtNumeratorB.Size = new System.Drawing.Size(49, 20);
            this.txtNumeratorB.TabIndex = 2;
            // 
            // lblB
            // 
            this.lblB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblB.AutoSize = true;
            this.lblB.Location = new System.Drawing.Point(204, 7);
            this.lblB.Name = "lblB";
            this.lblB.Size = new System.Drawing.Size(21, 13);
            this.lblB.TabIndex = 3;
            this.lblB.Text = "x +";
            // 
            // txtNumeratorA
            // 
            this.txtNumeratorA.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNumeratorA.Location = new System.Drawing.Point(249, 3);
            this.txtNumeratorA.Name = "txtNumeratorA";
            this.txtNumeratorA.Size = new System.Drawing.Size(49, 20);
            this.txtNumeratorA.TabIndex = 3;
            // 
            // lblDivide
            // 
            this.lblDivide.Location = new System.Drawing.Point(47, 37);
            this.lblDivide.Margin = new System.Windows.Forms.Padding(0);
            this.lblDivide.Name = "lblDivide";
            this.lblDivide.Size = new System.Drawing.Size(313, 13);
            this.lblDivide.TabIndex = 5;
            this.lblDivide.Text = "___________________________________________________";
            // 
            // lblFunction
            // 
            this.lblFunction.AutoSize = true;
            this.lblFunction.Location = new System.Drawing.Point(9, 42);
            this.lblFunction.MinimumSize = new System.Drawing.Size(33, 13);
            this.lblFunction.Name = "lblFunction";
            this.lblFunction.Size = new System.Drawing.Size(33, 13);
            this.lblFunction.TabIndex = 13;
            this.lblFunction.Text = "f(x) = ";
            // 
            // pnlNumerator
            // 
            this.pnlNumerator.ColumnCount = 5;
            this.pnlNumerator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.76231F));
            this.pnlNumerator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.698F));
            this.pnlNumerator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.34921F));
            this.pnlNumerator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.15873F));
            this.pnlNumerator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.71428F));
            this.pnlNumerator.Controls.Add(this.txtNumeratorC, 0, 0);
            this.pnlNumerator.Controls.Add(this.lblA, 1, 0);
            this.pnlNumerator.Controls.Add(this.txtNumeratorB, 2, 0);
            this.pnlNumerator.Controls.Add(this.lblB, 3, 0);
            this.pnlNumerator.Controls.Add(this.txtNumeratorA, 4, 0);
            this.pnlNumerator.Location = new System.Drawing.Point(47, 19);
            this.pnlNumerator.Name = "pnlNumerator";
            this.pnlNumerator.RowCount = 1;
            this.pnlNumerator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlNumerator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.pnlNumerator.Size = new System.Drawing.Size(315, 27);
            this.pnlNumerator.TabIndex = 15;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.76231F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.698F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.34921F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.52547F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.20765F));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(-1, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(3, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "X^2 + ";
            // 
            // pnlDenominator
            // 
            this.pnlDenominator.ColumnCount = 5;
            this.pnlDenominator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.76191F));
            this.pnlDenominator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.69841F));
            this.pnlDenominator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.34921F));
            this.pnlDenominator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.47619F));
            this.pnlDenominator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.39683F));
            this.pnlDenominator.Controls.Add(this.txtDenominatorC, 0, 0);
            this.pnlDenominator.Controls.Add(this.lblDenoA, 1, 0);
            this.pnlDenominator.Controls.Add(this.lblDenoB, 3, 0);
            this.pnlDenominator.Controls.Add(this.txtDenominatorA, 4, 0);
            this.pnlDenominator.Controls.Add(this.txtDenominatorB, 2, 0);
            this.pnlDenominator.Location = new System.Drawing.Point(46, 53);
            this.pnlDenominator.Name = "pnlDenominator";
            this.pnlDenominator.RowCount = 1;
            this.pnlDenominator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlDenominator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.pnlDenominator.Size = new System.Drawing.Size(315, 27);
            this.pnlDenominator.TabIndex = 16;
            // 
            // txtDenominatorC
            // 
            this.txtDenominatorC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDenominatorC.Location = new System.Drawing.Point(15, 3);
            this.txtDenominatorC.Name = "txtDenominatorC";
            this.txtDenominatorC.Size = new System.Drawing.Size(49, 20);
            this.txtDenominatorC.TabIndex = 4;
            // 
            // lblDenoA
            // 
            this.lblDenoA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDenoA.AutoSize = true;
            this.lblDenoA.Location = new System.Drawing.Point(83, 7);
            this.lblDenoA.Name = "lblDenoA";
            this.lblDenoA.Size = new System.Drawing.Size(33, 13);
            this.lblDenoA.TabIndex = 1;
            this.lblDenoA.Text = "x^2 + ";
            // 
            // lblDenoB
            // 
            this.lblDenoB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDenoB.AutoSize = true;
            this.lblDenoB.Location = new System.Drawing.Point(204, 7);
            this.lblDenoB.Name = "lblDenoB";
            this.lblDenoB.Size = new System.Drawing.Size(21, 13);
            this.lblDenoB.TabIndex = 3;
            this.lblDenoB.Text = "x +";
            // 
            // txtDenominatorA
            // 
            this.txtDenominatorA.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDenominatorA.Location = new System.Drawing.Point(249, 3);
            this.txtDenominatorA.Name = "txtDenominatorA";
            this.txtDenominatorA.Size = new System.Drawing.Size(49, 20);
            this.txtDenominatorA.TabIndex = 6;
            // 
            // txtDenominatorB
            // 
            this.txtDenominatorB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDenominatorB.Location = new System.Drawing.Point(135, 3);
            this.txtDenominatorB.Name = "txtDenominatorB";
            this.txtDenominatorB.Size = new System.Drawing.Size(49, 20);
            this.txtDenominatorB.TabIndex = 5;
            // 
            // errRational
            // 
            this.errRational.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errRational.ContainerControl = this;
            this.errRational.RightToLeft = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pnlDenominator);
            this.groupBox1.Controls.Add(this.lblFunction);
            this.groupBox1.Controls.Add(this.pnlNumerator);
            this.groupBox1.Controls.Add(this.lblDivide);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(372, 90);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rational:";
            // 
            // Rational
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CausesValidation = false;
            this.Controls.Add(this.groupBox1);
            this.Name = "Rational";
            this.Size = new System.Drawing.Size(372, 93);
            this.pnlNumerator.ResumeLayout(false);
            this.pnlNumerator.PerformLayout();
            this.pnlDenominator.ResumeLayout(false);
            this.pnlDenominator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errRational)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
