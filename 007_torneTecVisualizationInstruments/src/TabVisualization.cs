/*
 * Holds one table-editor tab's colors, icon visibility and a name template containing macros, and
 * copies them onto a `Tab` object once `SetTabObject` supplies one. The shown name is produced by
 * passing the template through `FunctionValues.ReplaceMacros` of the page's data container. It is
 * refreshed whenever the instrument or the function values raise name, description, connection,
 * variable, read-only or conversion-mode events. The color getters return system colors while
 * custom colors are off, but the setters always store the value given. Serialization stores only
 * the template and the stored colors, so after deserialization `OnDeserializationFinished` must
 * run to subscribe to events again.
 */
using torneTec.Visualization;
using torneTec.Visualization.Layouter;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// An instance of this class represents a tab in the table editor.
    /// </summary>
    [Serializable]
    public class TabVisualization : INotifyPropertyChanged, IDisposable, ISerializable
    {
        /// <summary>
        /// Resolved form of `nameWithMacros`. It stays null until `ReplaceMacros` has run, for
        /// example when the constructor finds no function values.
        /// </summary>
        private string name;
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Gets or sets the color of the tab if it is active.
        /// </summary>
        /// <value>
        /// The color of the tab if it is active.
        /// </value>
        public Color ActiveColor
        {
            get
            {
                // The stored `activeColor` is kept while custom colors are off, so turning them
                // back on restores it. When there is no instrument, `UseCustomColors` is true, so
                // the stored value is returned.
                if (!UseCustomColors)
                    return SystemColors.ControlLightLight;

                return activeColor;
            }
            set
            {
                // Compares against the field rather than the getter, so a value set while custom
                // colors are off is still stored. `UpdateActiveColor` then pushes the getter's
                // result, which may still be the system color.
                if (activeColor != value)
                {
                    activeColor = value;
                    OnPropertyChanged();
                    UpdateActiveColor();
                    SetModified();
                }
            }
        }
        /// <summary>
        /// Gets or sets the color of the tab's text if it is active.
        /// </summary>
        /// <value>
        /// The color of the tab's text if it is active.
        /// </value>
        public Color ActiveTextColor
        {
            get
            {
                if (!UseCustomColors)
                    return SystemColors.ControlText;

                return activeTextColor;
            }
            set
            {
                if (activeTextColor != value)
                {
                    activeTextColor = value;
                    UpdateActiveTextColor();
                    OnPropertyChanged();
                    SetModified();
                }
            }
        }
        /// <summary>
        /// These defaults equal the system-color fallbacks of the getters, so switching custom
        /// colors on before any edit changes nothing on screen.
        /// </summary>
        Color activeColor = SystemColors.ControlLightLight;
        Color activeTextColor = SystemColors.ControlText;
        Color color = SystemColors.Control;
        bool iconVisible = true;
        /// <summary>
        /// Gets or sets the color of the tab.
        /// </summary>
        /// <value>
        /// The color of the tab.
        /// </value>
        public Color Color
        {
            get
            {
                if (!UseCustomColors)
                    return SystemColors.Control;

                return color;
            }
            set
            {
                if (color != value)
                {
                    color = value;
                    SetModified();
                    UpdateColor();
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the tab's icon is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the tab's icon is visible; otherwise, <c>false</c>.
        /// </value>
        public bool IconVisible
        {
            get
            {
                return iconVisible;
            }
            set
            {
                if (iconVisible != value)
                {
                    iconVisible = value;
                    SetModified();
                    UpdateIcon();
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Gets the tab's name.
        /// </summary>
        /// <value>
        /// The tab's name.
        /// </value>
        public string Name
        {
            get
            {
                return name;
            }
            private set
            {
                // The value is compared only after `Limit(30000)` is applied, so change handling
                // runs only when the limited result differs. The setter is private; only
                // `UpdateName` and the constructor assign it.
                var nextName = value.Limit(30000);
                if (name != nextName)
                {
                    name = nextName;
                    SetModified();
                    UpdateName();
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Default template, resolved through `ReplaceMacros` into `Name`.
        /// </summary>
        string nameWithMacros = "{%CONNECTION%}";
        /// <summary>
        /// Gets or sets the tab's name [including macros].
        /// </summary>
        /// <value>
        /// The tab's name [including macros].
        /// </value>
        public string NameWithMacros
        {
            get
            {
                return nameWithMacros;
            }
            set
            {
                // Null or whitespace input is ignored and the previous template is kept, so the
                // template never becomes blank through this setter.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    value = value.Limit(30000);
                    if (nameWithMacros != value)
                    {
                        nameWithMacros = value;
                        SetModified();
                        UpdateName();
                        OnPropertyChanged();
                    }
                }
            }
        }
        Color textColor = SystemColors.ControlText;
        /// <summary>
        /// Gets or sets the color of the tab's text.
        /// </summary>
        /// <value>
        /// The color of the tab's text.
        /// </value>
        public Color TextColor
        {
            get
            {
                if (!UseCustomColors)
                    return SystemColors.ControlText;

                return textColor;
            }
            set
            {
                if (textColor != value)
                {
                    textColor = value;
                    SetModified();
                    UpdateTextColor();
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Called when a value is changed.
        /// </summary>
        /// <param name="propertyName">Name of the changed property.</param>
        protected internal void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// `Name` is resolved here only when the data container exposes function values; otherwise
        /// it stays null until a later `UpdateName`.
        /// </summary>
        public TabVisualization(Page parentPage)
        {
            ParentPage = parentPage;
            var mgr = DataContainer?.FunctionValues;
            if (mgr != null)
                Name = mgr.ReplaceMacros(nameWithMacros);
            RegisterEvents();
        }
        /// <summary>
        /// Restores only the template and the stored colors; `Name` is recomputed by the next
        /// `UpdateName`, such as the one inside `SetTabObject`. No event handlers are attached
        /// here. The key "tabColor" must stay equal to the one written in `GetObjectData`.
        /// </summary>
        protected TabVisualization(SerializationInfo info, StreamingContext context)
        {
            nameWithMacros = info.GetString("Name");

            activeColor = info.GetValue<Color>("ActiveColor");
            color = info.GetValue<Color>("tabColor");
            activeTextColor = info.GetValue<Color>("ActiveTextColor");
            textColor = info.GetValue<Color>("TextColor");
            iconVisible = info.GetBoolean("IconVisible");
            ParentPage = info.GetValue<Page>("ParentPage");
        }
        /// <summary>
        /// Only detaches event handlers; the `Tab` object is left untouched.
        /// </summary>
        virtual public void Dispose()
        {
            DeregisterEvents();
        }
        /// <summary>
        /// Each key written here must match the key read by the serialization constructor.
        /// </summary>
        virtual public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("TabVisualization_Version", 1);
            info.AddValue("Name", nameWithMacros);
            info.AddValue("ActiveColor", activeColor);
            info.AddValue("tabColor", color);
            info.AddValue("ActiveTextColor", activeTextColor);
            info.AddValue("TextColor", textColor);
            info.AddValue("IconVisible", iconVisible);
            info.AddValue("ParentPage", ParentPage);
        }
        /// <summary>
        /// Mirrors `RegisterEvents`. Removing a handler that was never added is a no-op for .NET
        /// events, so calling this twice does no harm.
        /// </summary>
        internal virtual void DeregisterEvents()
        {
            var instrument = Instrument;
            if (instrument != null)
            {
                instrument.PropertyChanged -= Instrument_PropertyChanged;
                instrument.DescriptionChanged -= Instrument_DescriptionChanged;
                instrument.NameChanged -= Instrument_NameChanged;
            }
            var mgr = DataContainer?.FunctionValues;
            if (mgr != null)
            {
                mgr.VariableChanged -= FunctionValues_VariableChanged;
                mgr.MainConnectionChanged -= FunctionValues_MainConnectionChanged;
                mgr.ReadOnlyStateChanged -= FunctionValues_ReadOnlyStateChanged;
                mgr.ValueConversionModeChanged -= FunctionValues_ValueConversionModeChanged;
            }
        }
        internal InstrumentPart GetInstrumentPart()
        {
            return InstrumentPart.Tab;
        }
        /// <summary>
        /// Reads `tabObject`, so `SetTabObject` must have been called first when asking for the tab
        /// region.
        /// </summary>
        internal Rectangle GetRegionFromInstrumentPart(InstrumentPart instrumentPart)
        {
            if (instrumentPart == InstrumentPart.Tab)
            {
                return tabObject.Bounds;
            }
            else
            {
                return Rectangle.Empty;
            }
        }
        /// <summary>
        /// A connection change can alter both the macro results in the name and the data
        /// container's icon.
        /// </summary>
        private void FunctionValues_MainConnectionChanged(Visualization.VariableManagerBase sender, Visualization.ConnectionChangeEventArgs e)
        {
            UpdateName();
            UpdateIcon();
        }
        private void FunctionValues_ReadOnlyStateChanged(bool readOnly)
        {
            UpdateName();
        }
        private void FunctionValues_ValueConversionModeChanged(ValueConversionMode newMode)
        {
            UpdateName();
        }
        private void FunctionValues_VariableChanged(object sender, EventArgs e)
        {
            UpdateName();
            UpdateIcon();
        }
        private void Instrument_DescriptionChanged(object sender, EventArgs e)
        {
            UpdateName();
        }
        private void Instrument_NameChanged(object sender, EventArgs e)
        {
            UpdateName();
        }
        /// <summary>
        /// Only the `UseCustomColors` property triggers a refresh; other instrument property
        /// changes are ignored here.
        /// </summary>
        private void Instrument_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(TableEditorInstrument.UseCustomColors))
                OnUseCustomColorChanged();
        }
        /// <summary>
        /// `ParentPage`, then `DataContainer`, then `Instrument`: a null anywhere in this chain
        /// makes every later value null.
        /// </summary>
        internal DataContainer DataContainer => ParentPage?.DataContainer;
        private TableEditorInstrument Instrument => DataContainer?.Instrument;
        internal Page ParentPage { get; }
        Tab tabObject;
        internal bool UseCustomColors
        {
            // True when there is no instrument, so stored colors are shown in that case; the
            // setter does nothing without an instrument.
            get => Instrument == null || Instrument.UseCustomColors;
            set
            {
                if (Instrument != null)
                    Instrument.UseCustomColors = value;
            }
        }
        /// <summary>
        /// Must run after deserialization, because the serialization constructor attaches no
        /// handlers.
        /// </summary>
        internal void OnDeserializationFinished()
        {
            RegisterEvents();
        }
        /// <summary>
        /// All four color getters depend on the flag, so each one is pushed to the tab and
        /// announced.
        /// </summary>
        internal void OnUseCustomColorChanged()
        {
            UpdateColor();
            UpdateTextColor();
            UpdateActiveColor();
            UpdateActiveTextColor();
            OnPropertyChanged(nameof(Color));
            OnPropertyChanged(nameof(TextColor));
            OnPropertyChanged(nameof(ActiveColor));
            OnPropertyChanged(nameof(ActiveTextColor));
        }
        /// <summary>
        /// Each call adds the handlers again, so a second call without `DeregisterEvents` makes
        /// every event run its handler twice.
        /// </summary>
        internal void RegisterEvents()
        {
            var instrument = Instrument;
            if (instrument != null)
            {
                instrument.PropertyChanged += Instrument_PropertyChanged;
                instrument.NameChanged += Instrument_NameChanged;
                instrument.DescriptionChanged += Instrument_DescriptionChanged;
            }
            var mgr = DataContainer?.FunctionValues;
            if (mgr != null)
            {
                mgr.VariableChanged += FunctionValues_VariableChanged;
                mgr.MainConnectionChanged += FunctionValues_MainConnectionChanged;
                mgr.ReadOnlyStateChanged += FunctionValues_ReadOnlyStateChanged;
                mgr.ValueConversionModeChanged += FunctionValues_ValueConversionModeChanged;
            }
        }
        /// <summary>
        /// Does nothing when no instrument is reachable.
        /// </summary>
        internal void SetModified()
        {
            Instrument?.SetModified();
        }
        /// <summary>
        /// Until this is called, every `Update*` method skips the tab; this call pushes the
        /// complete current state at once, with the name first.
        /// </summary>
        internal void SetTabObject(Tab tab)
        {
            tabObject = tab;
            UpdateName();
            UpdateIcon();
            UpdateActiveColor();
            UpdateActiveTextColor();
            UpdateColor();
            UpdateTextColor();
        }
        private void UpdateActiveColor()
        {
            if (tabObject != null)
                tabObject.SelectedColor = ActiveColor;
        }
        private void UpdateActiveTextColor()
        {
            if (tabObject != null)
                tabObject.SelectedTextColor = ActiveTextColor;
        }
        private void UpdateColor()
        {
            if (tabObject != null)
                tabObject.Color = Color;
        }
        /// <summary>
        /// A hidden icon is sent as null; otherwise the data container's icon is used.
        /// </summary>
        private void UpdateIcon()
        {
            if (tabObject != null)
                tabObject.Icon = iconVisible ? DataContainer?.Icon : null;
        }
        /// <summary>
        /// When the resolved text differs, the `Name` setter calls `UpdateName` again. If
        /// `ReplaceMacros` returns the same text on that nested call, no change is found, so the
        /// recursion stops after writing the tab text.
        /// </summary>
        private void UpdateName()
        {
            var mgr = DataContainer?.FunctionValues;
            if (mgr != null)
                Name = mgr.ReplaceMacros(nameWithMacros);

            if (tabObject != null)
                tabObject.Text = Name;
        }
        private void UpdateTextColor()
        {
            if (tabObject != null)
                tabObject.TextColor = TextColor;
        }
    }
}
