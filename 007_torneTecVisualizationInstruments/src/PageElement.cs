#region Using Directives

using System;
using System.Drawing;
using System.Runtime.Serialization;

using torneTec;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization;

#endregion // Using Directives

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// An abstract base class that represents a Page element.
    /// </summary>
    public abstract partial class PageElement : VisualizationElement
    {
        #region Private Fields

        /// <summary>
        /// Is the element visible?
        /// </summary>
        private bool visible;
        #endregion // Private Fields

        #region Public Properties

        /// <summary>
        /// Gets the background.
        /// </summary>
        public abstract Background Background { get; }
        #endregion // Public Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PageElement" /> class.
        /// </summary>
        /// <param name="parentPage">The page the <see cref="PageElement" /> belongs to.</param>
        /// <param name="visible">Is the <see cref="PageElement" /> visible?</param>
        /// <param name="initializeFontWrapper">Should the default <see cref="FontWrapper" /> be initialized?</param>
        protected PageElement(Page parentPage, bool visible, bool initializeFontWrapper = true) : base(parentPage)
        {
            // The font wrapper is created only when the instrument already has global properties;
            // otherwise it stays null until InitFontWrapper runs.
            this.visible = visible;
            if (initializeFontWrapper)
            {
                if (Instrument?.GlobalProperties != null)
                {
                    TextFontWrapper = new TextFontWrapper(Instrument, Instrument.GlobalProperties.TextFont);
                    // Font changes reach this element only through this subscription.
                    TextFontWrapper.FontChanged += TextFontWrapper_FontChanged;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PageElement" /> class during deserialization.
        /// </summary>
        /// <param name="info">The object to be populated with serialized data.</param>
        /// <param name="context">The destination (see <see cref="StreamingContext" />) for this deserialization.</param>
        protected PageElement(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            visible = info.GetBoolean(nameof(Visible));
            // The font comes from saved data instead of the instrument's global font, so a
            // per-element font survives a reload.
            TextFontWrapper = new TextFontWrapper(Instrument, info.GetValue<Font>(nameof(TextFont)));
            TextFontWrapper.FontChanged += TextFontWrapper_FontChanged;
        }
        #endregion // Constructors

        #region Public Events

        /// <summary>
        /// Occurs when the visibility has changed.
        /// </summary>
        public event EventHandler? VisibilityChanged;
        #endregion // Public Events

        #region Public Properties

        /// <summary>
        /// Gets or sets the text font.
        /// </summary>
        public Font TextFont
        {
            get => TextFontWrapper?.Font;
            set
            {
                // Throws when no font wrapper exists yet, because the setter dereferences
                // TextFontWrapper without a null check.
                if (!TextFontWrapper.Font.Equals(value))
                {
                    TextFontWrapper.Font = value;
                }
            }
        }

        private void TextFontWrapper_FontChanged(object sender, EventArgs e) => OnPropertyChanged(nameof(TextFont));

        /// <summary>
        /// Gets or sets a value indicating whether this object is visible on the Page.
        /// </summary>
        /// <value> <see langword="true" /> if this object is visible on the Page; otherwise, <see langword="false" />. </value>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible != value)
                {
                    visible = value;
                    // Marks the element as changed so the new visibility is saved.
                    SetModified();
                    // VisibilityChanged is raised before PropertyChanged for Visible.
                    OnVisibilityChanged();
                    OnPropertyChanged(nameof(Visible));
                }
            }
        }

        /// <summary>
        /// Gets the <see cref="FontWrapper" /> for the Instrument's text's <see cref="Font" />.
        /// </summary>
        /// <value> The <see cref="FontWrapper" /> for the text's <see cref="Font" />. </value>
        internal TextFontWrapper? TextFontWrapper { get; private set; }
        #endregion // Public Properties

        #region Public Methods

        /// <summary>
        /// Populates a System.Runtime.Serialization.SerializationInfo with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The SerializationInfo to populate with data.</param>
        /// <param name="context">The destination (see <see cref="StreamingContext" />) for this serialization.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(PageElement) + "_Version", 1);
            // The parent page is saved with each element.
            info.AddValue(nameof(Page), ParentPage);
            info.AddValue(nameof(Visible), visible);
            // Saves the wrapper's font, so the wrapper must exist at save time.
            info.AddValue(nameof(TextFont), TextFontWrapper.Font);
        }
        #endregion // Public Methods

        #region Internal Methods

        internal abstract InstrumentPart GetInstrumentPart(Point p);
        internal abstract Rectangle GetRegionFromInstrumentPart(InstrumentPart instrumentPart);

        /// <inheritdoc />
        internal override void Activate(IPageControlAccess wrapperInstance)
        {
            base.Activate(wrapperInstance);
            UpdateFont();
            // Every working point change calls UpdateWorkingPoint while the element is active;
            // Deactivate removes the handler.
            DataContainer.WorkingPointChanged += InputQuantity_ValueChanged;
        }

        /// <inheritdoc />
        internal override void Deactivate()
        {
            DataContainer.WorkingPointChanged -= InputQuantity_ValueChanged;
            base.Deactivate();
        }

        internal virtual void InitFontWrapper(TableEditorInstrument instrument)
        {
            Instrument = instrument;
            // An existing wrapper, for example one restored from saved data, is kept so its font
            // is not replaced by the global font.
            if (TextFontWrapper == null)
            {
                TextFontWrapper = new TextFontWrapper(instrument, instrument.GlobalProperties.TextFont);
                TextFontWrapper.FontChanged += TextFontWrapper_FontChanged;
            }
        }

        /// <summary>
        /// Called when the <see cref="Visible" /> property has changed.
        /// </summary>
        protected internal void OnVisibilityChanged()
        {
            VisibilityChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called when the font has changed.
        /// </summary>
        internal abstract void UpdateFont();

        /// <summary>
        /// Called when the working point has changed.
        /// </summary>
        internal abstract void UpdateWorkingPoint();
        #endregion // Internal Methods

        #region Private Methods

        private void InputQuantity_ValueChanged(object sender, EventArgs e)
        {
            UpdateWorkingPoint();
        }
        #endregion // Private Methods
    }
}
