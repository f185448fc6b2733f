using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.SystemDesk.DialogFoundation.DialogUtilities
{
    /// <summary>The binding source the dialogs bind their controls to an entity wrapper through.</summary>
    public class CommonBindingSource : BindingSource
    {
        public CommonBindingSource()
        {
        }

        public CommonBindingSource(IContainer container) : base(container)
        {
        }

        /// <summary>Starts the designer's initialization (ISupportInitialize).</summary>
        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        /// <summary>Ends the designer's initialization (ISupportInitialize).</summary>
        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }
    }

    /// <summary>The error provider that shows the wrapper's IDataErrorInfo messages beside the bound controls.</summary>
    public class CommonErrorProvider : ErrorProvider
    {
        public CommonErrorProvider()
        {
            BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public CommonErrorProvider(IContainer container) : base(container)
        {
            BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }
    }
}
