using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using torneTec.SystemDesk.Components.Pool;

namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    /// <summary>
    /// Represents a vpu list element.<br />
    /// Vpu list element contains the vpu entity and forwards its property change events.
    /// </summary>
    public sealed class VpuElement : INotifyPropertyChanged
    {
        /// <summary>
        /// Readonly and possibly null; ConnectEvents and DisconnectEvents dereference it without a
        /// check.
        /// </summary>
        private readonly Vpu vpuEntitie;
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Static and shared by all elements, so subscribers are told about changes on any
        /// connected vpu.
        /// </summary>
        private static VpuElementPropertyChanged _vpuElementPropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free add with a compare-and-swap retry, as in the other list element
                // classes.
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do
                {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler != propertyChangedEventHandler2);
            }
            remove
            {
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do
                {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler != propertyChangedEventHandler2);
            }
        }
        /// <summary>
        /// Event that is raised after a property of the vpu of any connected vpu list element has been changed.<br />
        /// You can subscribe to this event if you need to update your section of code after a property of a vpu has been changed.
        /// </summary>
        public static event VpuElementPropertyChanged vpuElementPropertyChanged
        {
            add
            {
                // Same compare-and-swap retry, on the static field shared across instances.
                VpuElementPropertyChanged vpuElementPropertyChanged = _vpuElementPropertyChanged;
                VpuElementPropertyChanged vpuElementPropertyChanged2;
                do
                {
                    vpuElementPropertyChanged2 = vpuElementPropertyChanged;
                    VpuElementPropertyChanged value2 = (VpuElementPropertyChanged)Delegate.Combine(vpuElementPropertyChanged2, value);
                    vpuElementPropertyChanged = System.Threading.Interlocked.CompareExchange<VpuElementPropertyChanged>(ref _vpuElementPropertyChanged, value2, vpuElementPropertyChanged2);
                }
                while (vpuElementPropertyChanged != vpuElementPropertyChanged2);
            }
            remove
            {
                VpuElementPropertyChanged vpuElementPropertyChanged = _vpuElementPropertyChanged;
                VpuElementPropertyChanged vpuElementPropertyChanged2;
                do
                {
                    vpuElementPropertyChanged2 = vpuElementPropertyChanged;
                    VpuElementPropertyChanged value2 = (VpuElementPropertyChanged)Delegate.Remove(vpuElementPropertyChanged2, value);
                    vpuElementPropertyChanged = System.Threading.Interlocked.CompareExchange<VpuElementPropertyChanged>(ref _vpuElementPropertyChanged, value2, vpuElementPropertyChanged2);
                }
                while (vpuElementPropertyChanged != vpuElementPropertyChanged2);
            }
        }
        /// <summary>
        /// Initialize empty vpu list element.
        /// </summary>
        public VpuElement()
        {
            vpuEntitie = null;
        }
        /// <summary>
        /// Initializes vpu list element with associated vpu. Events are not connected; to connect them, use the second constructor.
        /// </summary>
        /// <param name="vpu">vpu entity object that needs to be associated with vpu list element.</param>
        public VpuElement(Vpu vpu)
        {
            // Unlike SignalGeneratorElement, this constructor does not connect to the vpu's
            // events.
            vpuEntitie = vpu;
        }
        /// <summary>
        /// Initializes vpu list element with associated vpu and with connect events choice.
        /// </summary>
        /// <param name="vpu">vpu entity object that needs to be associated with vpu list element.</param>
        /// <param name="connectToEvents">If set to true, associated vpu list element and vpu events are connected.</param>
        public VpuElement(Vpu vpu, bool connectToEvents) {
            vpuEntitie = vpu;
            if (connectToEvents) {
                ConnectEvents();
            }
        }
        /// <summary>
        /// Vpu entity object of all simulation systems
        /// </summary>
        public Vpu GetVpu { get { return vpuEntitie; } }
        /// <summary>
        /// VPU name
        /// </summary>
        public string VPUName
        {
            get 
            {
                // Fallback for placeholder rows; the value after TryGetName is whatever that call
                // writes to the out parameter.
                string tempString = "VPU undefined";
                if (vpuEntitie != null) 
                {
                    vpuEntitie.TryGetName(out tempString);
                }
                return tempString;
            }
        }
        public override string ToString() 
        {
            return VPUName;
        }
        private void ConnectEvents() {
            vpuEntitie.PropertyChanged += new PropertyChangedEventHandler(vpuEntitie_PropertyChanged);
        }
        /// <summary>
        /// Must be called if this object is dissolved, to disconnect it from the events of the vpu.
        /// </summary>
        public void DisconnectEvents() {
            // An element built without a vpu has nothing to disconnect; the list calls this for
            // every element it holds.
            if (vpuEntitie != null)
                vpuEntitie.PropertyChanged -= new PropertyChangedEventHandler(vpuEntitie_PropertyChanged);
        }
        private void vpuEntitie_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Only a rename refreshes bound views, reported as "GetVpu"; other property changes
            // reach only the static event.
            if (e.PropertyName == "Name")
                NotifyPropertyChanged("GetVpu");

            // Raised on every vpu property change, name or not.
            if (_vpuElementPropertyChanged != null) {
                _vpuElementPropertyChanged();
            }
        }
        private void NotifyPropertyChanged(string propertyName) {
            if (this.propertyChanged != null) {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
