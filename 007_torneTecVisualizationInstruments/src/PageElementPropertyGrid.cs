namespace torneTec.Visualization.Instruments.TableEditor
{
    using System;
    using System.ComponentModel;
    using torneTec.Visualization.PropertyGrid;

    /// <summary>
    ///  Holds the page element properties to show in the property grid.
    /// </summary>
    public abstract class PageElementPropertyGrid : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// The page element
        /// </summary>
        private readonly PageElement pageElement;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageElementPropertyGrid" /> class.
        /// </summary>
        /// <param name="pageElement">The page element.</param>
        protected PageElementPropertyGrid(PageElement pageElement)
        {
            // A null element is allowed; the setters below then do nothing, but the getters would
            // throw.
            this.pageElement = pageElement;

            if (this.pageElement != null)
            {
                this.pageElement.PropertyChanged += this.PageElementPropertyChanged;
            }
        }

        #region INotifyPropertyChanged Member

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Gets or sets a value indicating whether the element has custom color settings.
        /// </summary>
        /// <value><c>true</c> if the element has custom color settings; otherwise, <c>false</c>.</value>
        [Browsable(false)]
        public bool UseCustomColor
        {
            get
            {
                return this.pageElement.UseCustomColors;
            }

            set
            {
                if (this.pageElement != null)
                {
                    this.pageElement.UseCustomColors = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the element use a custom font.
        /// </summary>
        /// <value><c>true</c> if the element use a custom font; otherwise, <c>false</c>.</value>
        [Browsable(false)]
        public bool UseCustomFont
        {
            get
            {
                return this.pageElement.UseCustomFonts;
            }

            set
            {
                if (this.pageElement != null)
                {
                    this.pageElement.UseCustomFonts = value;
                }
            }
        }

        /// <summary>
        /// Disposes the eventhandler
        /// </summary>
        public virtual void Dispose()
        {
            if (this.pageElement != null)
            {
                this.pageElement.PropertyChanged -= this.PageElementPropertyChanged;
            }
        }

        /// <summary>
        /// Calls the the property change event
        /// </summary>
        /// <param name="property">Name of the property.</param>
        internal void OnPropertyChanged(string property)
        {
            // Lets derived classes raise notifications for computed properties that the element
            // itself never reports.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// Page element property changed
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void PageElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwarded arguments keep the element's property names, which only match wrapper
            // properties when the names coincide.
            PropertyChanged?.Invoke(this, e);
        }
    }
}
