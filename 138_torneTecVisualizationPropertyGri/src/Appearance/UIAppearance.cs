using System;
using System.Drawing;

namespace torneTec.Visualization.PropertyGrid.Appearance
{
    /// <summary>
    /// How the grid paints a property: a derived class overrides what it changes; null keeps the grid's own.
    /// </summary>
    public class UIAppearance
    {
        public virtual Color? ForegroundColor
        {
            get { return null; }
        }
    }

    /// <summary>Where an appearance applies.</summary>
    public enum UIAppearanceTarget
    {
        /// <summary>The whole grid.</summary>
        Grid,
        /// <summary>The property's row.</summary>
        Property,
        /// <summary>The control around the grid.</summary>
        SurroundingControl,
    }

    /// <summary>
    /// Gives a property the appearance <see cref="AppearanceType"/> (a <see cref="UIAppearance"/>) for <see cref="Target"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true)]
    public class UIAppearanceAttribute : Attribute
    {
        public UIAppearanceAttribute(Type appearanceType, UIAppearanceTarget target)
        {
            AppearanceType = appearanceType;
            Target = target;
        }

        public Type AppearanceType { get; }

        public UIAppearanceTarget Target { get; }
    }
}
