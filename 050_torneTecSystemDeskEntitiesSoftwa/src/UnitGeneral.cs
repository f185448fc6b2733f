/*
 * Edits a Unit object's seven SI base-unit exponents, gradient and offset, and draws a live
 * preview of the resulting unit formula. Setting DataObjects binds the first list item through a
 * new CommonBindingSource to the numeric and text inputs, and relays the unit's PropertyChanged to
 * whatever handler is stored in DataChanged. Every input change runs StandardUnitCheck, which
 * rebuilds three read-only rich text boxes: gradient on the left, unit symbols in the middle,
 * offset on the right. When any exponent is negative, the middle box shows a fraction.
 * GradientAlligment, OffsetAlligment and RichTextBoxesSizeAndLocation resize and shift those boxes
 * when a number is too wide.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// User control to display General Unit properties.
    /// </summary>
    internal class UnitGeneral : UserControl, IPropertyUserControl
    {
        #region Const
        private const string plus = "+";
        private const string space = " ";
        private const string multiply = "x";
        private const string one = "1";
        private const string zero = "0";
        private const string seperator = "-----";
        /// <summary>
        /// "R" is the round-trip numeric format, so the gradient and offset shown in the preview
        /// parse back to the same double.
        /// </summary>
        private const string formatProvider = "R";
        /// <summary>
        /// Font family name used for all three preview boxes; the alignment methods size boxes at 8
        /// pixels per character, which suits a fixed-width face.
        /// </summary>
        private const string colorName = "Courier";
        /// <summary>
        /// Pixel shift used both to raise exponents above their unit symbol and to lower the
        /// gradient and offset; it is also added to the panel width as padding.
        /// </summary>
        private const int charOffset = 4;

        // Location of XAxis of the si unit value rich textbox 
        private const int siUnitXaxis = 136;
        // Location of XAxis of the offset value rich textbox
        private const int offsetXaxis = 317;

        /// <summary>
        /// Maps each unit label's text to its rounded positive exponent as a string, rebuilt from
        /// scratch on every StandardUnitCheck; because the key is the label text, two labels with
        /// equal text would share one entry.
        /// </summary>
        Dictionary<string, string> positives;
        /// <summary>
        /// Like positives, but holds the magnitude of each negative exponent, since these are drawn
        /// in the denominator.
        /// </summary>
        Dictionary<string, string> negatives;
        /// <summary>
        /// Parsed from txtOffset on each preview rebuild; double.TryParse leaves 0 here when the
        /// text does not parse, for example when it is empty.
        /// </summary>
        double offset;
        /// <summary>
        /// Parsed from txtGradient the same way; RichTextBoxesSizeAndLocation sizes the gradient
        /// box from this value's R-formatted text.
        /// </summary>
        double gradient;

        #endregion

        /// <summary>
        /// The first item of DataObjects cast to Unit; IsValid reads its Error text, and it stays
        /// null until a list has been bound.
        /// </summary>
        private Unit editableUnit = null;

        #region Attributes
        /// <summary>
        /// Recreated on each BindToDataSource call, so every binding below points at the newest
        /// source.
        /// </summary>
        private CommonBindingSource generalBindingSource;

        /// <summary>
        /// List of data objects.
        /// </summary>
        IList objectList;

        // DataChanged event to notify whenever data is changed
        EventHandler dataChanged;

        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private RichTextBox rtbGradient;
        private RichTextBox rtbOffset;
        private RichTextBox rtbSIUnit;
        private Panel pnlRichTextBoxes;
        private ErrorProvider errUnit;
        private Label lblUnitCaption;
        private GeneralInformation generalInformation;
        private Label lblKelvin;
        private Label lblCandela;
        private NumericUpDown numCandela;
        private Panel pnlCandela;
        private TableLayoutPanel pnlUnit;
        private Panel pnlGradient;
        private Label lblMultiplication;
        private TextBox txtGradient;
        private Label lblGradient;
        private Panel pnlOffsets;
        private Label lblPlus;
        private Label lblOffset;
        private TextBox txtOffset;
        private Panel pnlAmpere;
        private NumericUpDown numAmpere;
        private Label lblAmpere;
        private Panel pnlkelvin;
        private NumericUpDown numKelvin;
        private Panel pnlKilogram;
        private Label lblKilogram;
        private NumericUpDown numKilogram;
        private Panel pnlSecond;
        private Label lblSecond;
        private NumericUpDown numSecond;
        private Panel pnlMole;
        private Label lblMole;
        private NumericUpDown numMole;
        private Panel pnlmeter;
        private Label lblmeter;
        private NumericUpDown numMeter;
        #endregion

        #region Constructor & Destructor
        /// <summary>
        /// Cosntructor of the Unit general control.
        /// </summary>
        public UnitGeneral()
        {
            // Must run before the handlers below are attached, because the controls are only
            // created inside it.
            InitializeComponent();
            positives = new Dictionary<string, string>();
            negatives = new Dictionary<string, string>();
            // All nine inputs share one handler, so any change rebuilds the whole preview;
            // StandardUnitCheck checks the sender only to decide whether to realign the boxes.
            numAmpere.ValueChanged += new EventHandler(StandardUnitCheck);
            numCandela.ValueChanged += new EventHandler(StandardUnitCheck);
            numKelvin.ValueChanged += new EventHandler(StandardUnitCheck);
            numKilogram.ValueChanged += new EventHandler(StandardUnitCheck);
            numMeter.ValueChanged += new EventHandler(StandardUnitCheck);
            numMole.ValueChanged += new EventHandler(StandardUnitCheck);
            numSecond.ValueChanged += new EventHandler(StandardUnitCheck);
            txtGradient.TextChanged += new EventHandler(StandardUnitCheck);
            txtOffset.TextChanged += new EventHandler(StandardUnitCheck);
        }

        /// <summary>
        /// Gets or sets DataChanged event
        /// </summary>
        public EventHandler DataChanged
        {
            get
            {
                return dataChanged;
            }
            set
            {
                dataChanged = value;
            }
        }
        #endregion
        #region Public Methods

        #region IPropertyUserControl Members
        /// <summary>
        /// Create bindings between control data source & input data objects.
        /// Useful while new selection of data bindings.
        /// </summary>
        private void BindToDataSource()
        {
            // A null list keeps whatever bindings already exist.
            if (objectList == null)
            {
                return;
            }
            // Only the first object is edited, matching SupportsMultiEdit returning false.
            editableUnit = objectList[0] as Unit;
            // The instance for this control must be created befor databinding.
            generalBindingSource = new CommonBindingSource();
            ((System.ComponentModel.ISupportInitialize)(generalBindingSource)).BeginInit();
            // The data source is assigned between BeginInit and EndInit so the binding source
            // finishes initialising with the unit already attached.
            generalBindingSource.DataSource = editableUnit;
            ((System.ComponentModel.ISupportInitialize)(generalBindingSource)).EndInit();

            // Create the new bindings
            if (generalBindingSource != null)
            {
                generalInformation.BindingControls(generalBindingSource);
            }
            // Set DataSource property after binding controls done,otherwise binding controls will reset DataSource property to null.
            generalInformation.ErrorProvider.DataSource = generalBindingSource;
            // Old bindings are removed first because WinForms rejects a second binding to the same
            // control property when DataObjects is set again.
            numAmpere.DataBindings.Clear();
            numCandela.DataBindings.Clear();
            numKelvin.DataBindings.Clear();
            numKilogram.DataBindings.Clear();
            numMeter.DataBindings.Clear();
            numMole.DataBindings.Clear();
            numSecond.DataBindings.Clear();
            txtGradient.DataBindings.Clear();
            txtOffset.DataBindings.Clear();
            // Formatting is enabled, and OnPropertyChanged writes each value to the unit as soon
            // as it changes instead of waiting for validation.
            numAmpere.DataBindings.Add(new Binding("Value", generalBindingSource, "AmpereGui", true, DataSourceUpdateMode.OnPropertyChanged));
            numCandela.DataBindings.Add(new Binding("Value", generalBindingSource, "CandelaGui", true, DataSourceUpdateMode.OnPropertyChanged));
            numKelvin.DataBindings.Add(new Binding("Value", generalBindingSource, "KelvinGui", true, DataSourceUpdateMode.OnPropertyChanged));
            numKilogram.DataBindings.Add(new Binding("Value", generalBindingSource, "KilogramGui", true, DataSourceUpdateMode.OnPropertyChanged));
            numMeter.DataBindings.Add(new Binding("Value", generalBindingSource, "MeterGui", true, DataSourceUpdateMode.OnPropertyChanged));
            numMole.DataBindings.Add(new Binding("Value", generalBindingSource, "MoleGui", true, DataSourceUpdateMode.OnPropertyChanged));
            numSecond.DataBindings.Add(new Binding("Value", generalBindingSource, "SecondGui", true, DataSourceUpdateMode.OnPropertyChanged));
            txtGradient.DataBindings.Add(new Binding("Text", generalBindingSource, "GradientGui", true, DataSourceUpdateMode.OnPropertyChanged));
            txtOffset.DataBindings.Add(new Binding("Text", generalBindingSource, "OffsetGui", true, DataSourceUpdateMode.OnPropertyChanged));

            // Changes to the unit's properties, whether from these controls or elsewhere, reach
            // DataChanged through EditableUnit_PropertyChanged.
            editableUnit.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EditableUnit_PropertyChanged);
        }

        /// <summary>
        /// Propertychange event of editableUnit.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Propertychanged event arguments.</param>
        private void EditableUnit_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Invoke DataChanged event whenever corresponding propertychage 
            // event invoked.
            if (dataChanged != null)
            {
                // The unit, not a control, is passed on as the sender.
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Creating unit based on standard alogirthm.
        /// Alorithm has been created by considering 
        /// multiple rule in official document
        /// https://en.wikipedia.org/wiki/SI_derived_unit.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StandardUnitCheck(object sender, EventArgs e)
        {
            // Number of "-----" segments in the fraction bar, set later to the larger of the
            // positive and negative counts.
            int max = 0;
            // The boxes are emptied first; each later SelectedText assignment inserts at the
            // caret, which then moves past the new text, so successive assignments append in
            // order.
            rtbSIUnit.Text = string.Empty;
            rtbOffset.Text = string.Empty;
            rtbGradient.Text = string.Empty;
            //Getting offset&gradient value when different unit is selected
            double.TryParse(txtOffset.Text.ToString(), out offset);
            double.TryParse(txtGradient.Text.ToString(), out gradient);
            positives.Clear();
            negatives.Clear();
            // The two arrays are parallel: index i of each refers to the same base unit, label
            // text and exponent.
            string[] unitName = new string[] { lblAmpere.Text, lblCandela.Text, lblKelvin.Text, lblKilogram.Text, lblmeter.Text, lblMole.Text, lblSecond.Text };
            decimal[] unit = new decimal[] { numAmpere.Value, numCandela.Value, numKelvin.Value, numKilogram.Value, numMeter.Value, numMole.Value, numSecond.Value };
            // The fonts are recreated on every rebuild, before any text is inserted.
            rtbSIUnit.Font = new Font(colorName, 8, FontStyle.Regular);
            rtbOffset.Font = new Font(colorName, 8, FontStyle.Regular);
            rtbGradient.Font = new Font(colorName, 8, FontStyle.Regular);
            for (int i = 0; i < unitName.Length; i++)
            {
                // Zero exponents are skipped entirely, so a unit with all exponents at 0 shows no
                // symbols.
                if (unit[i] > 0)
                {
                    // Rounds half away from zero, so 2.5 becomes 3 and is stored as "3".
                    decimal units = Math.Round(unit[i], MidpointRounding.AwayFromZero);
                    positives[unitName[i]] = units.ToString();
                }
                else if (unit[i] < 0)
                {
                    decimal units = Math.Round(unit[i], MidpointRounding.AwayFromZero);
                    // Stores the magnitude, so -2 becomes "2" for the denominator; -2.5 rounds to
                    // -3 and is stored as "3".
                    negatives[unitName[i]] = string.Empty + Math.Abs(units);
                }
            }
            // Gradient is shown in the same line when only positive units are present.
            if (negatives.Keys.Count == 0 && txtGradient.Text != zero && txtGradient.Text != one && txtGradient.Text.Length > 0)
            {
                // The gradient is shown only when its text is non-empty and not exactly "0" or
                // "1"; the check is on raw text, so "1.0" still appears. It is lowered by
                // charOffset and followed by "x".
                rtbGradient.SelectionAlignment = HorizontalAlignment.Right;
                rtbGradient.SelectionCharOffset = -(charOffset);
                rtbGradient.SelectedText = gradient.ToString(formatProvider, Application.CurrentCulture);
                rtbGradient.SelectedText = multiply;
                rtbGradient.SelectionCharOffset = 0;
                // The boxes are resized only when the gradient text itself changed, not when an
                // exponent changed.
                if (sender == txtGradient)
                {
                    GradientAlligment();
                }
            }
            rtbSIUnit.SelectionAlignment = HorizontalAlignment.Center;
            // Displaying unit.
            foreach (string units in positives.Keys)
            {

                // Each symbol is written, then its exponent is raised by charOffset unless it is
                // "1". For example, meter 2 and kilogram 1 give "m" followed by a raised "2", then
                // "kg ".
                rtbSIUnit.SelectedText = units;
                if (positives[units] == one)
                {
                    rtbSIUnit.SelectedText = space;
                }
                else if (positives[units] != one)
                {
                    rtbSIUnit.SelectionCharOffset = charOffset;
                    rtbSIUnit.SelectedText = positives[units];
                    rtbSIUnit.SelectionCharOffset = 0;
                    rtbSIUnit.SelectedText = space;
                }
            }
            // Panel width is the sum of the three box widths plus charOffset, taken after the
            // numerator has been written.
            pnlRichTextBoxes.Size = new System.Drawing.Size(rtbSIUnit.Size.Width + rtbGradient.Size.Width + rtbOffset.Size.Width + charOffset, pnlRichTextBoxes.Size.Height);
            //Displaying Offset
            if (negatives.Keys.Count == 0)
            {
                // With no denominator, the offset sits on the same line as "+ value", lowered by
                // charOffset, unless its text is empty or exactly "0".
                if (txtOffset.Text != zero && txtOffset.Text.Length > 0)
                {
                    rtbOffset.SelectionAlignment = HorizontalAlignment.Left;
                    rtbOffset.SelectionCharOffset = -(charOffset);
                    rtbOffset.SelectedText = plus + space;
                    rtbOffset.SelectedText = offset.ToString(formatProvider, Application.CurrentCulture);
                    rtbGradient.SelectionCharOffset = 0;
                    if (sender == txtOffset)
                    {
                        OffsetAlligment();
                    }
                }
                pnlRichTextBoxes.Size = new System.Drawing.Size(rtbSIUnit.Size.Width + rtbGradient.Size.Width + rtbOffset.Size.Width + charOffset, pnlRichTextBoxes.Size.Height);
            }
            else
            {
                // In this case only negative units are present.
                if (positives.Keys.Count == 0)
                {
                    // With no positive exponents, the numerator is "1"; for example, second -1
                    // shows 1 over s.
                    rtbSIUnit.SelectionAlignment = HorizontalAlignment.Center;
                    rtbSIUnit.SelectedText = one;
                }
                // This line break moves the gradient down to the fraction-bar line, beside the
                // bar.
                rtbGradient.SelectedText = Environment.NewLine;
                //for single positive unit with multiple negative unit.
                if (negatives.Count > 0 && txtGradient.Text != zero && txtGradient.Text != one && txtGradient.Text.Length > 0)
                {
                    rtbGradient.SelectionAlignment = HorizontalAlignment.Right;
                    rtbGradient.SelectedText = gradient.ToString(formatProvider, Application.CurrentCulture);
                    rtbGradient.SelectedText = space;
                    rtbGradient.SelectedText = multiply;
                    if (sender == txtGradient)
                    {
                        GradientAlligment();
                    }
                }
                pnlRichTextBoxes.Size = new System.Drawing.Size(rtbSIUnit.Size.Width + rtbGradient.Size.Width + rtbOffset.Size.Width + charOffset, pnlRichTextBoxes.Size.Height);
                // Ends the numerator line so the bar starts on a new line.
                rtbSIUnit.SelectedText = Environment.NewLine;
                // The bar length follows the longer of numerator and denominator; for example, 2
                // positives and 3 negatives give max 3, or 15 dashes.
                if (positives.Count > negatives.Count)
                {
                    max = positives.Count;
                }
                else
                    max = negatives.Count;

                #region MyRegion
                for (int seperate = 0; seperate < (max); seperate++)
                {
                    rtbSIUnit.SelectedText = seperator;
                }
                // Like the gradient, the offset moves to the second line, level with the bar.
                rtbOffset.SelectedText = Environment.NewLine;
                if (negatives.Count > 0 && txtOffset.Text != zero && txtOffset.Text.Length > 0)
                {
                    rtbOffset.SelectionAlignment = HorizontalAlignment.Left;
                    rtbOffset.SelectedText = plus;
                    rtbOffset.SelectedText = space;
                    rtbOffset.SelectedText = offset.ToString(formatProvider, Application.CurrentCulture);
                    if (sender == txtOffset)
                    {
                        OffsetAlligment();
                    }
                }
                // In the fraction layout the panel height is fixed at 58 to fit the three lines.
                pnlRichTextBoxes.Size = new System.Drawing.Size(rtbSIUnit.Size.Width + rtbGradient.Size.Width + rtbOffset.Size.Width + charOffset, 58);
                rtbSIUnit.SelectedText = Environment.NewLine;
                rtbSIUnit.SelectionAlignment = HorizontalAlignment.Center;
                //Displaying multiple negative units.
                foreach (string units in negatives.Keys)
                {
                    // The denominator uses the same symbol and raised-exponent layout as the
                    // numerator, with magnitudes. For example, meter 1 and second -2 give "m "
                    // over the bar and "s" with a raised "2" below it.
                    rtbSIUnit.SelectedText = units;
                    if (negatives[units] == one)
                    {
                        rtbSIUnit.SelectedText = space;
                    }
                    if (negatives[units] != one)
                    {
                        rtbSIUnit.SelectionCharOffset = charOffset;
                        rtbSIUnit.SelectedText = negatives[units];
                        rtbSIUnit.SelectionCharOffset = 0;
                        rtbSIUnit.SelectedText = space;
                    }
                } 
                #endregion
            }

        }

        /// <summary>
        /// To align gradient richtextbox to fit the content.
        /// </summary>
        private void GradientAlligment()
        {
            // Width is estimated at 8 pixels per typed character. For example, "123456.7" is 8
            // characters, or 64 pixels; that is at least the default width of 53, so the box is
            // widened and the middle and right boxes shift.
            if ((txtGradient.Text.Length * 8) >= rtbGradient.Size.Width)
            {
                RichTextBoxesSizeAndLocation();
                pnlRichTextBoxes.Size = new System.Drawing.Size(rtbSIUnit.Size.Width + rtbGradient.Size.Width + rtbOffset.Size.Width +
                                                   6, pnlRichTextBoxes.Size.Height);
            }
            else
            {
                // Short content (TextLength counts the inserted "x", spaces and line breaks)
                // restores the default gradient width of 53, the fixed x positions siUnitXaxis and
                // offsetXaxis, and a panel size of 292 by 58.
                if (rtbGradient.TextLength < 9)
                {
                    rtbGradient.Size = new System.Drawing.Size(53, rtbGradient.Size.Height);
                    rtbSIUnit.Location = new System.Drawing.Point(siUnitXaxis, rtbSIUnit.Location.Y);
                    rtbOffset.Location = new System.Drawing.Point(offsetXaxis, rtbOffset.Location.Y);
                    pnlRichTextBoxes.Size = new System.Drawing.Size(292, 58);
                }
                else
                {
                    RichTextBoxesSizeAndLocation();
                }
            }
        }

        /// <summary>
        /// To align offset richtextbox to fit the content.
        /// </summary>
        private void OffsetAlligment()
        {
            // Same 8-pixel estimate for the offset; when it does not fit, the box width is set
            // from the R-formatted offset length and the height to 55.
            if ((txtOffset.Text.Length * 8) >= rtbOffset.Size.Width)
            {
                rtbOffset.Size = new System.Drawing.Size((offset.ToString(formatProvider, Application.CurrentCulture)).Length * 8, 55);
                pnlRichTextBoxes.Size = new System.Drawing.Size(rtbSIUnit.Size.Width + rtbGradient.Size.Width + rtbOffset.Size.Width +
                                                   6, 58);
            }
            else
            {
                // Short offset content restores the default width of 54 and the 292 by 58 panel;
                // longer content only resizes the offset box.
                if (rtbOffset.TextLength < 9)
                {
                    rtbOffset.Size = new System.Drawing.Size(54, rtbOffset.Size.Height);
                    pnlRichTextBoxes.Size = new System.Drawing.Size(292, 58);
                }
                else
                {
                    rtbOffset.Size = new System.Drawing.Size((offset.ToString(formatProvider, Application.CurrentCulture)).Length * 8, rtbOffset.Size.Height);
                }
            }
        }

        /// <summary>
        /// Richttextboxes alignment.
        /// </summary>
        private void RichTextBoxesSizeAndLocation()
        {
            // The order matters: the gradient box is sized first, the unit box is placed at its
            // right edge, and then the offset box is placed at the unit box's new right edge.
            rtbGradient.Size = new System.Drawing.Size(gradient.ToString(formatProvider, Application.CurrentCulture).Length * 8, rtbGradient.Size.Height);
            rtbSIUnit.Location = new System.Drawing.Point(rtbGradient.Size.Width + rtbGradient.Location.X, rtbSIUnit.Location.Y);
            rtbOffset.Location = new System.Drawing.Point(rtbSIUnit.Size.Width + rtbSIUnit.Location.X, rtbOffset.Location.Y);
        }

        #endregion


        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the source(instance of <see cref="Unit"/> class) for data binding.
        /// </summary>
        public System.Collections.IList DataObjects
        {
            get
            {
                return objectList;
            }
            set
            {
                // Setting the list rebinds at once; assigning null keeps the previous bindings.
                objectList = value;
                BindToDataSource();
            }
        }

        /// <summary>
        /// Gets the value indicates whether whether there is any error in control.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Reports valid when no unit is bound; otherwise it is valid only when the unit's
                // Error text is null or empty.
                bool retVal = true;
                if (editableUnit != null)
                {
                    retVal = string.IsNullOrEmpty(editableUnit.Error);
                }
                return retVal;
            }
        }

        /// <summary>
        /// True, if the control supports multi edit. default value is false.
        /// </summary>
        public bool SupportsMultiEdit
        {
            // Only the first item of DataObjects is ever bound.
            get { return false; }
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Clean up resource.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container that owns errUnit, then lets the base class release
            // the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnitGeneral));
            this.rtbGradient = new System.Windows.Forms.RichTextBox();
            this.rtbOffset = new System.Windows.Forms.RichTextBox();
            this.rtbSIUnit = new System.Windows.Forms.RichTextBox();
            this.pnlRichTextBoxes = new System.Windows.Forms.Panel();
            this.errUnit = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblUnitCaption = new System.Windows.Forms.Label();
            this.lblCandela = new System.Windows.Forms.Label();
            this.numCandela = new System.Windows.Forms.NumericUpDown();
            this.lblKelvin = new System.Windows.Forms.Label();
            this.pnlCandela = new System.Windows.Forms.Panel();
            this.pnlUnit = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSecond = new System.Windows.Forms.Panel();
            this.lblSecond = new System.Windows.Forms.Label();
            this.numSecond = new System.Windows.Forms.NumericUpDown();
            this.pnlMole = new System.Windows.Forms.Panel();
            this.lblMole = new System.Windows.Forms.Label();
            this.numMole = new System.Windows.Forms.NumericUpDown();
            this.pnlmeter = new System.Windows.Forms.Panel();
            this.lblmeter = new System.Windows.Forms.Label();
            this.numMeter = new System.Windows.Forms.NumericUpDown();
            this.pnlKilogram = new System.Windows.Forms.Panel();
            this.lblKilogram = new System.Windows.Forms.Label();
            this.numKilogram = new System.Windows.Forms.NumericUpDown();
            this.pnlkelvin = new System.Windows.Forms.Panel();
            this.numKelvin = new System.Windows.Forms.NumericUpDown();
            this.pnlAmpere = new System.Windows.Forms.Panel();
            this.numAmpere = new System.Windows.Forms.NumericUpDown();
            this.lblAmpere = new System.Windows.Forms.Label();
            this.pnlOffsets = new System.Windows.Forms.Panel();
            this.lblPlus = new System.Windows.Forms.Label();
            this.lblOffset = new System.Windows.Forms.Label();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.pnlGradient = new System.Windows.Forms.Panel();
            this.lblMultiplication = new System.Windows.Forms.Label();
            this.txtGradient = new System.Windows.Forms.TextBox();
            this.lblGradient = new System.Windows.Forms.Label();
            this.generalInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            ((System.ComponentModel.ISupportInitialize)(this.errUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCandela)).BeginInit();
            this.pnlCandela.SuspendLayout();
            this.pnlUnit.SuspendLayout();
            this.pnlSecond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSecond)).BeginInit();
            this.pnlMole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMole)).BeginInit();
            this.pnlmeter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMeter)).BeginInit();
            this.pnlKilogram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKilogram)).BeginInit();
            this.pnlkelvin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKelvin)).BeginInit();
            this.pnlAmpere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAmpere)).BeginInit();
            this.pnlOffsets.SuspendLayout();
            this.pnlGradient.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtbGradient
            // 
            this.rtbGradient.BackColor = System.Drawing.SystemColors.Control;
            this.rtbGradient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rtbGradient, "rtbGradient");
            this.rtbGradient.Name = "rtbGradient";
            this.rtbGradient.ReadOnly = true;
            this.rtbGradient.TabStop = false;
            this.rtbGradient.Text = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // rtbOffset
            // 
            this.rtbOffset.BackColor = System.Drawing.SystemColors.Control;
            this.rtbOffset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rtbOffset, "rtbOffset");
            this.rtbOffset.Name = "rtbOffset";
            this.rtbOffset.ReadOnly = true;
            this.rtbOffset.TabStop = false;
            this.rtbOffset.Text = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // rtbSIUnit
            // 
            this.rtbSIUnit.BackColor = System.Drawing.SystemColors.Control;
            this.rtbSIUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rtbSIUnit, "rtbSIUnit");
            this.rtbSIUnit.Name = "rtbSIUnit";
            this.rtbSIUnit.ReadOnly = true;
            this.rtbSIUnit.TabStop = false;
            this.rtbSIUnit.Text = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // pnlRichTextBoxes
            // 
            this.pnlRichTextBoxes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pnlRichTextBoxes, "pnlRichTextBoxes");
            this.pnlRichTextBoxes.Name = "pnlRichTextBoxes";
            // 
            // errUnit
            // 
            this.errUnit.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errUnit.ContainerControl = this;
            resources.ApplyResources(this.errUnit, "errUnit");
            // 
            // lblUnitCaption
            // 
            resources.ApplyResources(this.lblUnitCaption, "lblUnitCaption");
            this.lblUnitCaption.Name = "lblUnitCaption";
            // 
            // lblCandela
            // 
            resources.ApplyResources(this.lblCandela, "lblCandela");
            this.lblCandela.Name = "lblCandela";
            // 
            // numCandela
            // 
            resources.ApplyResources(this.numCandela, "numCandela");
            this.numCandela.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numCandela.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.numCandela.Name = "numCandela";
            // 
            // lblKelvin
            // 
            resources.ApplyResources(this.lblKelvin, "lblKelvin");
            this.lblKelvin.Name = "lblKelvin";
            // 
            // pnlCandela
            // 
            this.pnlCandela.Controls.Add(this.lblCandela);
            this.pnlCandela.Controls.Add(this.numCandela);
            resources.ApplyResources(this.pnlCandela, "pnlCandela");
            this.pnlCandela.Name = "pnlCandela";
            // 
            // pnlUnit
            // 
            resources.ApplyResources(this.pnlUnit, "pnlUnit");
            this.pnlUnit.Controls.Add(this.pnlSecond, 6, 0);
            this.pnlUnit.Controls.Add(this.pnlMole, 5, 0);
            this.pnlUnit.Controls.Add(this.pnlmeter, 4, 0);
            this.pnlUnit.Controls.Add(this.pnlKilogram, 3, 0);
            this.pnlUnit.Controls.Add(this.pnlkelvin, 2, 0);
            this.pnlUnit.Controls.Add(this.pnlAmpere, 0, 0);
            this.pnlUnit.Controls.Add(this.pnlCandela, 1, 0);
            this.pnlUnit.Name = "pnlUnit";
            // 
            // pnlSecond
            // 
            this.pnlSecond.Controls.Add(this.lblSecond);
            this.pnlSecond.Controls.Add(this.numSecond);
            resources.ApplyResources(this.pnlSecond, "pnlSecond");
            this.pnlSecond.Name = "pnlSecond";
            // 
            // lblSecond
            // 
            resources.ApplyResources(this.lblSecond, "lblSecond");
            this.lblSecond.Name = "lblSecond";
            // 
            // numSecond
            // 
            resources.ApplyResources(this.numSecond, "numSecond");
            this.numSecond.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numSecond.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.numSecond.Name = "numSecond";
            // 
            // pnlMole
            // 
            this.pnlMole.Controls.Add(this.lblMole);
            this.pnlMole.Controls.Add(this.numMole);
            resources.ApplyResources(this.pnlMole, "pnlMole");
            this.pnlMole.Name = "pnlMole";
            // 
            // lblMole
            // 
            resources.ApplyResources(this.lblMole, "lblMole");
            this.lblMole.Name = "lblMole";
            // 
            // numMole
            // 
            resources.ApplyResources(this.numMole, "numMole");
            this.numMole.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numMole.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.numMole.Name = "numMole";
            // 
            // pnlmeter
            // 
            this.pnlmeter.Controls.Add(this.lblmeter);
            this.pnlmeter.Controls.Add(this.numMeter);
            resources.ApplyResources(this.pnlmeter, "pnlmeter");
            this.pnlmeter.Name = "pnlmeter";
            // 
            // lblmeter
            // 
            resources.ApplyResources(this.lblmeter, "lblmeter");
            this.lblmeter.Name = "lblmeter";
            // 
            // numMeter
            // 
            resources.ApplyResources(this.numMeter, "numMeter");
            this.numMeter.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numMeter.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.numMeter.Name = "numMeter";
            // 
            // pnlKilogram
            // 
            this.pnlKilogram.Controls.Add(this.lblKilogram);
            this.pnlKilogram.Controls.Add(this.numKilogram);
            resources.ApplyResources(this.pnlKilogram, "pnlKilogram");
            this.pnlKilogram.Name = "pnlKilogram";
            // 
            // lblKilogram
            // 
            resources.ApplyResources(this.lblKilogram, "lblKilogram");
            this.lblKilogram.Name = "lblKilogram";
            // 
            // numKilogram
            // 
            resources.ApplyResources(this.numKilogram, "numKilogram");
            this.numKilogram.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numKilogram.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.numKilogram.Name = "numKilogram";
            // 
            // pnlkelvin
            // 
            this.pnlkelvin.Controls.Add(this.lblKelvin);
            this.pnlkelvin.Controls.Add(this.numKelvin);
            resources.ApplyResources(this.pnlkelvin, "pnlkelvin");
            this.pnlkelvin.Name = "pnlkelvin";
            // 
            // numKelvin
            // 
            resources.ApplyResources(this.numKelvin, "numKelvin");
            this.numKelvin.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numKelvin.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.numKelvin.Name = "numKelvin";
            // 
            // pnlAmpere
            // 
            this.pnlAmpere.Controls.Add(this.numAmpere);
            this.pnlAmpere.Controls.Add(this.lblAmpere);
            resources.ApplyResources(this.pnlAmpere, "pnlAmpere");
            this.pnlAmpere.Name = "pnlAmpere";
            // 
            // numAmpere
            // 
            resources.ApplyResources(this.numAmpere, "numAmpere");
            this.numAmpere.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numAmpere.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.numAmpere.Name = "numAmpere";
            // 
            // lblAmpere
            // 
            resources.ApplyResources(this.lblAmpere, "lblAmpere");
            this.lblAmpere.Name = "lblAmpere";
            // 
            // pnlOffsets
            // 
            resources.ApplyResources(this.pnlOffsets, "pnlOffsets");
            this.pnlOffsets.Controls.Add(this.lblPlus);
            this.pnlOffsets.Controls.Add(this.lblOffset);
            this.pnlOffsets.Controls.Add(this.txtOffset);
            this.pnlOffsets.Name = "pnlOffsets";
            // 
            // lblPlus
            // 
            resources.ApplyResources(this.lblPlus, "lblPlus");
            this.lblPlus.Name = "lblPlus";
            // 
            // lblOffset
            // 
            resources.ApplyResources(this.lblOffset, "lblOffset");
            this.lblOffset.Name = "lblOffset";
            // 
            // txtOffset
            // 
            resources.ApplyResources(this.txtOffset, "txtOffset");
            this.txtOffset.Name = "txtOffset";
            // 
            // pnlGradient
            // 
            this.pnlGradient.Controls.Add(this.lblMultiplication);
            this.pnlGradient.Controls.Add(this.txtGradient);
            this.pnlGradient.Controls.Add(this.lblGradient);
            resources.ApplyResources(this.pnlGradient, "pnlGradient");
            this.pnlGradient.Name = "pnlGradient";
            // 
            // lblMultiplication
            // 
            resources.ApplyResources(this.lblMultiplication, "lblMultiplication");
            this.lblMultiplication.Name = "lblMultiplication";
            // 
            // txtGradient
            // 
            resources.ApplyResources(this.txtGradient, "txtGradient");
            this.txtGradient.Name = "txtGradient";
            // 
            // lblGradient
            // 
            resources.ApplyResources(this.lblGradient, "lblGradient");
            this.lblGradient.Name = "lblGradient";
            // 
            // generalInformation
            // 
            resources.ApplyResources(this.generalInformation, "generalInformation");
            this.generalInformation.DataObjects = null;
            this.generalInformation.Name = "generalInformation";
            // 
            // UnitGeneral
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnlOffsets);
            this.Controls.Add(this.pnlUnit);
            this.Controls.Add(this.pnlGradient);
            this.Controls.Add(this.generalInformation);
            this.Controls.Add(this.lblUnitCaption);
            this.Controls.Add(this.rtbOffset);
            this.Controls.Add(this.rtbGradient);
            this.Controls.Add(this.rtbSIUnit);
            this.Controls.Add(this.pnlRichTextBoxes);
            this.MinimumSize = new System.Drawing.Size(304, 128);
            this.Name = "UnitGeneral";
            ((System.ComponentModel.ISupportInitialize)(this.errUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCandela)).EndInit();
            this.pnlCandela.ResumeLayout(false);
            this.pnlCandela.PerformLayout();
            this.pnlUnit.ResumeLayout(false);
            this.pnlSecond.ResumeLayout(false);
            this.pnlSecond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSecond)).EndInit();
            this.pnlMole.ResumeLayout(false);
            this.pnlMole.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMole)).EndInit();
            this.pnlmeter.ResumeLayout(false);
            this.pnlmeter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMeter)).EndInit();
            this.pnlKilogram.ResumeLayout(false);
            this.pnlKilogram.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKilogram)).EndInit();
            this.pnlkelvin.ResumeLayout(false);
            this.pnlkelvin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKelvin)).EndInit();
            this.pnlAmpere.ResumeLayout(false);
            this.pnlAmpere.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAmpere)).EndInit();
            this.pnlOffsets.ResumeLayout(false);
            this.pnlOffsets.PerformLayout();
            this.pnlGradient.ResumeLayout(false);
            this.pnlGradient.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
