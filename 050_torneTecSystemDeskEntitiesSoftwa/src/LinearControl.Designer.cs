namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #region Using Directives

    using torneTec.SystemDesk.DialogFoundation.ComplexControls;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;

    using Entities.SoftwareSystems.Datatype;

    using EntityWrappers;

    using Properties;

    #endregion

    /// <summary>
    /// Class of the module LinearControl.
    /// </summary>
    public class LinearControl : BaseComplexUserControl
    {
        #region Fields (5)

        private bool internalToPhysical;
        internal LinearConversionEntityWrapper editableEntity;
        
        private System.ComponentModel.IContainer components;
        private LabelBaseControl labelLsb;
        private LabelBaseControl labelOffset;
        private NumericFloatControl numericFloatOffset;
        private CommonBindingSource commonBindingSource;
        private CommonErrorProvider commonErrorProvider;
        private NumericTextExponentConverterControl numericTextExponentConverter;
        private CommonToolTip commonToolTip1;

        #endregion Fields

        /// <summary>
        /// Initializes a new instance of the LinearControl class.
        /// </summary>
        public LinearControl()
        {
            this.InitializeComponent();
        }

        #region Properties (2)

        /// <summary>
        /// switch between internal to physical and physical to internal view of this control.
        /// </summary>
        /// <returns>
        /// is changed, saved in setter and returned by getter.
        /// </returns>       
        [System.ComponentModel.Description("switch between internal to physical and physical to internal view of this control")]
        [System.ComponentModel.Browsable(true)]
        public bool InternalToPhysical
        {
            get
            {
                return this.internalToPhysical;
            }

            set
            {
                this.internalToPhysical = value;
                if (this.internalToPhysical)
                {
                    this.labelLsb.Text = "LSB:";
                }
                else
                {
                    this.labelLsb.Text = "Factor:";
                }
            }
        }

        /// <summary>
        /// link between GUI and data model.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearConversion DataObject
        {
            set
            {
                if (value != null)
                {
                    this.editableEntity = new LinearConversionEntityWrapper(value);
                    this.SetDataBinding();

                    this.commonErrorProvider.SetIconAlignment(this.numericTextExponentConverter, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                    this.commonErrorProvider.SetIconAlignment(this.numericFloatOffset, System.Windows.Forms.ErrorIconAlignment.MiddleRight);

                    this.numericFloatOffset.ReadOnly = !this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                    this.numericTextExponentConverter.ReadOnly = !this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();

                    this.commonErrorProvider.DataSource = this.commonBindingSource;
                }
            }
        }

        #endregion Properties

        #region Delegates and Events (1)

        /// <summary>
        /// Gets the data changed.
        /// </summary>
        /// <value>The data changed.</value>
        public override event System.EventHandler DataChanged
        {
            add
            {
                this.numericTextExponentConverter.DataChanged += value;
                this.numericFloatOffset.DataChanged += value;
            }

            remove
            {
                this.numericTextExponentConverter.DataChanged -= value;
                this.numericFloatOffset.DataChanged -= value;
            }
        }

        #endregion Delegates and Events

        #region Methods (3)

        /// <summary>
        /// Apply method.
        /// </summary>
        /// <returns>
        /// Boolean value which returns valid wrapper.
        /// </returns>
        public bool Apply()
        {
            if (this.editableEntity != null)
            {
                if (this.editableEntity.IsValid)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Update a TextControl's Location and Size when used in smaller control, so that
        /// it doesn't overlap unit.
        /// </summary>
        /// <param name="leftSpace">
        /// initial location of the Control.
        /// </param>
        /// <param name="length">
        /// default Width = length / 2 - Location.X.
        /// </param>
        public void UpdateTextControlPosition(int leftSpace, int length)
        {
            this.numericTextExponentConverter.Location = new System.Drawing.Point(leftSpace, this.numericTextExponentConverter.Location.Y);
            this.numericFloatOffset.Location = new System.Drawing.Point(leftSpace, this.numericFloatOffset.Location.Y);

            this.numericTextExponentConverter.Size = new System.Drawing.Size(length, this.numericTextExponentConverter.Size.Height);
            this.numericFloatOffset.Size = new System.Drawing.Size(length, this.numericFloatOffset.Size.Height);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void SetDataBinding()
        {
            if (this.editableEntity != null)
            {
                this.commonBindingSource.DataSource = this.editableEntity;
                if (0 == this.numericTextExponentConverter.DataBindings.Count)
                {
                    this.numericTextExponentConverter.DataBindings.Add(
                        "NumericValue",
                        this.commonBindingSource,
                        "Lsb",
                        true,
                        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                }

                if (0 == this.numericFloatOffset.DataBindings.Count)
                {
                    this.numericFloatOffset.DataBindings.Add(
                        "Text",
                        this.commonBindingSource,
                        "Offset",
                        true,
                        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelLsb = new LabelBaseControl();
            this.labelOffset = new LabelBaseControl();
            this.numericFloatOffset = new NumericFloatControl();
            this.commonBindingSource = new CommonBindingSource(this.components);
            this.commonErrorProvider = new CommonErrorProvider(this.components);
            this.numericTextExponentConverter = new NumericTextExponentConverterControl();
            this.commonToolTip1 = new CommonToolTip();
            ((System.ComponentModel.ISupportInitialize)this.commonBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.commonErrorProvider).BeginInit();
            this.SuspendLayout();

            // 
            // labelLsb
            // 
            this.labelLsb.AccessibleName = "dsLabel";
            this.labelLsb.Location = new System.Drawing.Point(3, 7);
            this.labelLsb.Name = "labelLsb";
            this.labelLsb.Size = new System.Drawing.Size(30, 13);
            this.labelLsb.TabIndex = 0;
            this.labelLsb.Text = "LSB:";

            // 
            // labelOffset
            // 
            this.labelOffset.AccessibleName = "dsLabel";
            this.labelOffset.Location = new System.Drawing.Point(3, 33);
            this.labelOffset.Name = "labelOffset";
            this.labelOffset.Size = new System.Drawing.Size(38, 13);
            this.labelOffset.TabIndex = 2;
            this.labelOffset.Text = "Offset:";

            // 
            // numericFloatOffset
            // 
            this.numericFloatOffset.AccessibleName = "dsNumericFloat";
            this.numericFloatOffset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericFloatOffset.AutoSize = false;
            this.numericFloatOffset.Location = new System.Drawing.Point(100, 29);
            this.numericFloatOffset.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatOffset.MaxValue = double.MaxValue;
            this.numericFloatOffset.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatOffset.Name = "numericFloatOffset";
            this.numericFloatOffset.NumericValue = 0D;
            this.numericFloatOffset.Size = new System.Drawing.Size(203, 20);
            this.numericFloatOffset.TabIndex = 3;

            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;

            // 
            // numericTextExponentConverter
            // 
            this.numericTextExponentConverter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericTextExponentConverter.Location = new System.Drawing.Point(100, 3);
            this.numericTextExponentConverter.Name = "numericTextExponentConverter";
            this.numericTextExponentConverter.NumericValue = 0D;
            this.numericTextExponentConverter.Size = new System.Drawing.Size(206, 23);
            this.numericTextExponentConverter.TabIndex = 1;

            // 
            // LinearControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericTextExponentConverter);
            this.Controls.Add(this.numericFloatOffset);
            this.Controls.Add(this.labelOffset);
            this.Controls.Add(this.labelLsb);
            this.Name = "LinearControl";
            this.Size = new System.Drawing.Size(315, 61);
            ((System.ComponentModel.ISupportInitialize)this.commonBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.commonErrorProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Methods
    }
}
