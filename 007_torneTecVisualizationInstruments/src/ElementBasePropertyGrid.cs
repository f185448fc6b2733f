/*
 * Wraps a visualization element for a property grid. It re-raises each of the element's
 * PropertyChanged events with this grid as sender, and exposes the element's custom color and font
 * flags while hiding them from the grid. A null element is accepted: then nothing is subscribed,
 * and the flags read false and ignore writes. Call Dispose to detach the handler.
 */
using System;
using System.ComponentModel;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///     Defines a base property grid for table editor elements.
    /// </summary>
    public abstract class ElementBasePropertyGrid : INotifyPropertyChanged, IDisposable
    {
        private readonly VisualizationElement visualizationElement;

        /// <summary>
        /// Subclasses such as BackgroundPropertyGrid and PicturePropertyGrid pass their element
        /// through here.
        /// </summary>
        protected ElementBasePropertyGrid(VisualizationElement visualizationElement)
        {
            this.visualizationElement = visualizationElement;

            if (this.visualizationElement != null)
            {
                this.visualizationElement.PropertyChanged += VisualizationElementPropertyChanged;
            }
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// BackgroundPropertyGrid names this flag in UseCustomSettings on its Color.
        /// </summary>
        [Browsable(false)]
        public bool UseCustomColor
        {
            // Like the setter, the getter tolerates a null element and then returns false.
            get => visualizationElement?.UseCustomColors ?? false;
            set
            {
                if (visualizationElement != null)
                {
                    visualizationElement.UseCustomColors = value;
                }
            }
        }

        [Browsable(false)]
        public bool UseCustomFont
        {
            // Same as UseCustomColor: both getter and setter check for null.
            get => visualizationElement?.UseCustomFonts ?? false;
            set
            {
                if (visualizationElement != null)
                {
                    visualizationElement.UseCustomFonts = value;
                }
            }
        }

        /// <inheritdoc />
        public virtual void Dispose()
        {
            // Mirrors the constructor's null check, so disposing an element-less grid does
            // nothing.
            if (visualizationElement != null)
            {
                visualizationElement.PropertyChanged -= VisualizationElementPropertyChanged;
            }
        }

        private void VisualizationElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Event args pass through unchanged, so PropertyName is the element's name.
            PropertyChanged?.Invoke(this, e);
        }
    }
}
