/*
 * A user control that pairs a NumericUpDown with a label showing a unit symbol and exposes the
 * number as an int. The layout and bounds come from InitializeComponent and the resources, and
 * callers hook the value's changes through the ValueChanged property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  internal class Subunit : UserControl
  {
    #region Fields
    private EventHandler valueChanged;
    #endregion Fields

    #region DesignerVariables
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.NumericUpDown numUnit;
    private System.Windows.Forms.Label lblUnitSymbol;
    #endregion DesignerVariables

    #region Constructors
    public Subunit()
    {
      InitializeComponent();
    }
    #endregion Constructors

    #region Properties
    public EventHandler ValueChanged
    {
      get
      {
        return valueChanged;
      }
      set
      {
        valueChanged = value;
        // Each assignment adds one more handler to numUnit.ValueChanged, and earlier handlers stay
        // subscribed, but the getter returns only the last one assigned.
        numUnit.ValueChanged += value;
      }
    }
    
    public string UnitSymbol
    {
      get
      {
        return this.lblUnitSymbol.Text;
      }
      set
      {
        lblUnitSymbol.Text = value;
      }
    }

    public int UnitValue
    {
      get
      {
        int value = 0;
        // The decimal is turned into text and parsed back, so a value with a fraction part, such
        // as 2.5, fails the integer parse and yields 0.
        Int32.TryParse(numUnit.Value.ToString(Application.CurrentCulture),out value);
        return value;
      }
      set
      {
        // NumericUpDown throws ArgumentOutOfRangeException for a value outside the Minimum and
        // Maximum set in InitializeComponent.
        numUnit.Value = value;
      }

    }
    #endregion Properties

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Subunit));
      this.numUnit = new System.Windows.Forms.NumericUpDown();
      this.lblUnitSymbol = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.numUnit)).BeginInit();
      this.SuspendLayout();
      // 
      // numUnit
      // 
      resources.ApplyResources(this.numUnit, "numUnit");
      this.numUnit.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.numUnit.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
      this.numUnit.Name = "numUnit";
      // 
      // lblUnitSymbol
      // 
      resources.ApplyResources(this.lblUnitSymbol, "lblUnitSymbol");
      this.lblUnitSymbol.Name = "lblUnitSymbol";
      // 
      // Subunit
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lblUnitSymbol);
      this.Controls.Add(this.numUnit);
      this.Name = "Subunit";
      ((System.ComponentModel.ISupportInitialize)(this.numUnit)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
