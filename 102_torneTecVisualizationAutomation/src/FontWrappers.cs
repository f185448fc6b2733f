using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Common.Automation
{
    public partial interface IFontWrapper
    {

    }



}


namespace torneTec.Visualization
{
    /// <summary>A wrapped control (grid or chart) whose background and focus the instrument sets.</summary>
    public partial interface IWrapper
    {
        System.Drawing.Color BackgroundColor { get; set; }

        System.Drawing.Image BackgroundImage { get; set; }

        System.Windows.Forms.ImageLayout BackgroundImageLayout { get; set; }

        void Focus();
    }
}

namespace torneTec.Visualization
{
    /// <summary>The text font of a view, shared with automation; a change raises FontChanged.</summary>
    public partial class TextFontWrapper : FontWrapperBase
    {
        public TextFontWrapper(object owner, System.Drawing.Font font)
            : base(owner, font)
        {
        }
    }
}

namespace torneTec.Visualization
{
    /// <summary>The numeric output font of a grid view, shared with automation; a change raises FontChanged.</summary>
    public partial class NumericOutputFontWrapper : FontWrapperBase
    {
        public NumericOutputFontWrapper(object owner, System.Drawing.Font font)
            : base(owner, font)
        {
        }
    }

    public abstract class FontWrapperBase : global::torneTec.Common.Automation.IFontWrapper
    {
        private System.Drawing.Font m_Font;

        protected FontWrapperBase(object owner, System.Drawing.Font font)
        {
            Owner = owner;
            m_Font = font;
        }

        public object Owner { get; }

        public System.Drawing.Font Font
        {
            get => m_Font;
            set
            {
                if (!Equals(m_Font, value))
                {
                    m_Font = value;
                    FontChanged?.Invoke(this, System.EventArgs.Empty);
                }
            }
        }

        public event System.EventHandler FontChanged;

        public void Dispose()
        {
        }
    }
}