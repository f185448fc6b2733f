using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.SystemDesk.DialogFoundation.ComplexControls
{
    /// <summary>
    /// Edits a measurement unit: the exponents of the seven SI base units (m, kg, s, A, K, mol, cd) and the
    /// factor and offset to them. Each field is bound (two-way, on each change) to the property of the same role
    /// of the data object (Meter, Kilogram, Second, Ampere, Kelvin, Mole, Candela, Gradient, Offset); a rejected
    /// entry shows the data object's message (IDataErrorInfo) at its field.
    /// </summary>
    public class UnitValueControl : BaseComplexUserControl
    {
        private static readonly string[] ExponentProperties = { "Meter", "Kilogram", "Second", "Ampere", "Kelvin", "Mole", "Candela" };
        private static readonly string[] ExponentLabels = { "m", "kg", "s", "A", "K", "mol", "cd" };

        private readonly NumericUpDown[] exponents = new NumericUpDown[ExponentProperties.Length];
        private readonly TextBox factorBox;
        private readonly TextBox offsetBox;
        private readonly ErrorProvider errorProvider = new ErrorProvider();
        private object dataObject;

        public UnitValueControl()
        {
            for (int i = 0; i < exponents.Length; i++)
            {
                Controls.Add(new Label { Text = ExponentLabels[i], Left = i * 64, Top = 0, Width = 60, Height = 16 });
                exponents[i] = new NumericUpDown { Name = "numeric" + ExponentProperties[i], Minimum = -99, Maximum = 99, Left = i * 64, Top = 18, Width = 56 };
                Controls.Add(exponents[i]);
            }

            Controls.Add(new Label { Text = "Factor", Left = 0, Top = 46, Width = 50 });
            factorBox = new TextBox { Name = "textFactor", Left = 52, Top = 44, Width = 120 };
            Controls.Add(factorBox);
            Controls.Add(new Label { Text = "Offset", Left = 190, Top = 46, Width = 50 });
            offsetBox = new TextBox { Name = "textOffset", Left = 242, Top = 44, Width = 120 };
            Controls.Add(offsetBox);
        }

        /// <summary>Raised when a field's value has gone into the data object (the dialog updates its preview).</summary>
        public event BindingCompleteEventHandler BindungComplete;

        /// <summary>The unit (wrapper) the fields are bound to.</summary>
        public object DataObject
        {
            get { return dataObject; }
            set
            {
                dataObject = value;
                for (int i = 0; i < exponents.Length; i++)
                {
                    Bind(exponents[i], "Value", ExponentProperties[i]);
                }

                Bind(factorBox, "Text", "Gradient");
                Bind(offsetBox, "Text", "Offset");
            }
        }

        /// <summary>Whether the data object holds no rejected entry for any of the fields.</summary>
        public bool IsValid
        {
            get
            {
                IDataErrorInfo errorInfo = dataObject as IDataErrorInfo;
                if (errorInfo == null)
                {
                    return true;
                }

                foreach (string property in ExponentProperties)
                {
                    if (!string.IsNullOrEmpty(errorInfo[property]))
                    {
                        return false;
                    }
                }

                return string.IsNullOrEmpty(errorInfo["Gradient"]) && string.IsNullOrEmpty(errorInfo["Offset"]);
            }
        }

        /// <summary>Makes all fields read-only (a library-linked unit) or editable.</summary>
        public void SetReadOnly(bool readOnly)
        {
            foreach (NumericUpDown exponent in exponents)
            {
                exponent.ReadOnly = readOnly;
                exponent.Increment = readOnly ? 0 : 1;
            }

            factorBox.ReadOnly = readOnly;
            offsetBox.ReadOnly = readOnly;
        }

        private void Bind(Control control, string controlProperty, string dataProperty)
        {
            control.DataBindings.Clear();
            errorProvider.SetError(control, string.Empty);
            if (dataObject == null)
            {
                return;
            }

            Binding binding = new Binding(controlProperty, dataObject, dataProperty, true, DataSourceUpdateMode.OnPropertyChanged);
            control.DataBindings.Add(binding);
            // The field's change event (ValueChanged, TextChanged) comes after the binding has written the value into
            // the data object (Mono raises no BindingComplete for that write); the first value, read while binding,
            // comes before this handler is added. A field's handler of an earlier data object does nothing.
            TypeDescriptor.GetEvents(control)[controlProperty + "Changed"].AddEventHandler(control, new EventHandler((sender, e) =>
            {
                if (control.DataBindings[controlProperty] != binding)
                {
                    return;
                }

                IDataErrorInfo errorInfo = dataObject as IDataErrorInfo;
                errorProvider.SetError(control, errorInfo == null ? string.Empty : errorInfo[dataProperty] ?? string.Empty);
                OnDataChanged(this, EventArgs.Empty);
                BindungComplete?.Invoke(this, new BindingCompleteEventArgs(binding, BindingCompleteState.Success, BindingCompleteContext.DataSourceUpdate));
            }));
        }
    }
}
