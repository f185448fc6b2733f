/*
 * Base for elements in the table editor tree; it ties each element to its page and instrument. It
 * exposes lookups that follow `ParentPage`, then `DataContainer`, and yield null when any link is
 * missing. `Activate` stores a wrapper and listens to the instrument, so a `UseCustomColors`
 * change reaches the overridable `OnUseCustomColorChanged`; `Deactivate` and `Dispose` undo this.
 * Serialization carries the instrument and page references.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// An instance of this class represents any object in the element tree.
    /// </summary>
    [Serializable]
    public abstract class VisualizationElement : ISerializable, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        internal DataContainer DataContainer => ParentPage?.DataContainer;
        internal FunctionValueSelection FunctionValuesSelection => DataContainer?.FunctionValues?.Selection;
        /// <summary>
        /// Taken from the page at construction, or from the stream when deserialized; it can be
        /// replaced later.
        /// </summary>
        internal TableEditorInstrument Instrument { get; set; }
        internal Page ParentPage { get; }
        internal bool UseCustomColors
        {
            // True when there is no instrument; the font flag below follows the same rule.
            get => Instrument == null || Instrument.UseCustomColors;
            set
            {
                if (Instrument != null)
                    Instrument.UseCustomColors = value;
            }
        }
        internal bool UseCustomFonts
        {
            get => Instrument == null || Instrument.UseCustomFonts;
            set
            {
                if (Instrument != null)
                    Instrument.UseCustomFonts = value;
            }
        }
        internal virtual IPageControlAccess Wrapper { get; private set; }
        internal AxisSelection XAxisSelection => DataContainer?.XAxis?.Selection;
        internal AxisSelection YAxisSelection => DataContainer?.YAxis?.Selection;
        protected VisualizationElement(Page parentPage)
        {
            ParentPage = parentPage;
            Instrument = parentPage?.Instrument;
        }
        /// <summary>
        /// No handlers are attached here; only `Activate` subscribes to instrument events.
        /// </summary>
        protected VisualizationElement(SerializationInfo info, StreamingContext context)
        {
            Instrument = info.GetValue<TableEditorInstrument>("Instrument");
            ParentPage = info.GetValue<Page>("ParentPage");
        }
        public virtual void Dispose()
        {
            Deactivate();
        }
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("VisualizationElement_Version", 1);
            info.AddValue("Instrument", Instrument);
            info.AddValue("ParentPage", ParentPage);
        }
        /// <summary>
        /// Each call adds the handler again, so `Activate` should be paired with `Deactivate`.
        /// </summary>
        internal virtual void Activate(IPageControlAccess wrapper)
        {
            Wrapper = wrapper;
            var instrument = Instrument;
            if (instrument != null)
                instrument.PropertyChanged += Instrument_PropertyChanged;
        }
        /// <summary>
        /// Safe to call without a prior `Activate`, because removing an absent handler is a no-op.
        /// </summary>
        internal virtual void Deactivate()
        {
            var instrument = Instrument;
            if (instrument != null)
                instrument.PropertyChanged -= Instrument_PropertyChanged;
            Wrapper = null;
        }
        internal void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Does nothing by default; subclasses override it to redraw color-dependent parts.
        /// </summary>
        internal virtual void OnUseCustomColorChanged()
        {
        }
        internal void SetModified()
        {
            Instrument?.SetModified();
        }
        private void Instrument_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(TableEditorInstrument.UseCustomColors))
                OnUseCustomColorChanged();
        }
    }
}
