using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using torneTec.SystemDesk.Components.Pool;
namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    /// <summary>
    /// Represents a signal generator list element.<br />
    /// Signal generator list element contains main properties and events of signal generator. Using signal generator list element you can add signal generators on the list of experiment automation desk
    /// </summary>
    public sealed class SignalGeneratorElement : INotifyPropertyChanged
    {
        /// <summary>
        /// Null until a generator is assigned; DeleteSignalGenerator and ConnectEvents dereference
        /// it without a check, so they need a generator to be set first.
        /// </summary>
        private SignalGenerator signalGenerator;
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Static, so one handler list is shared by every element; a subscriber hears about changes
        /// from all generators and stays referenced until it unsubscribes.
        /// </summary>
        private static SignalGeneratorElementPropertyChanged _signalGeneratorPropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free add: the combined delegate is only stored if no other thread replaced
                // the field in between; otherwise the loop retries with the newer value.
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
                // Same compare-and-swap retry as add; removing a handler that was never added
                // leaves the list unchanged.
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
        /// Event that is raised after a property of the corresponding dialog element of the signal generator has been changed.<br />
        /// You can subscribe to this event if you need to update your section of code after a property of the signal generator has been changed.
        /// </summary>
        public static event SignalGeneratorElementPropertyChanged signalGeneratorPropertyChanged
        {
            add
            {
                // Static event uses the same lock-free retry loop, which matters more here because
                // all instances share this field.
                SignalGeneratorElementPropertyChanged signalGeneratorElementPropertyChanged = _signalGeneratorPropertyChanged;
                SignalGeneratorElementPropertyChanged signalGeneratorElementPropertyChanged2;
                do
                {
                    signalGeneratorElementPropertyChanged2 = signalGeneratorElementPropertyChanged;
                    SignalGeneratorElementPropertyChanged value2 = (SignalGeneratorElementPropertyChanged)Delegate.Combine(signalGeneratorElementPropertyChanged2, value);
                    signalGeneratorElementPropertyChanged = System.Threading.Interlocked.CompareExchange<SignalGeneratorElementPropertyChanged>(ref _signalGeneratorPropertyChanged, value2, signalGeneratorElementPropertyChanged2);
                }
                while (signalGeneratorElementPropertyChanged != signalGeneratorElementPropertyChanged2);
            }
            remove
            {
                SignalGeneratorElementPropertyChanged signalGeneratorElementPropertyChanged = _signalGeneratorPropertyChanged;
                SignalGeneratorElementPropertyChanged signalGeneratorElementPropertyChanged2;
                do
                {
                    signalGeneratorElementPropertyChanged2 = signalGeneratorElementPropertyChanged;
                    SignalGeneratorElementPropertyChanged value2 = (SignalGeneratorElementPropertyChanged)Delegate.Remove(signalGeneratorElementPropertyChanged2, value);
                    signalGeneratorElementPropertyChanged = System.Threading.Interlocked.CompareExchange<SignalGeneratorElementPropertyChanged>(ref _signalGeneratorPropertyChanged, value2, signalGeneratorElementPropertyChanged2);
                }
                while (signalGeneratorElementPropertyChanged != signalGeneratorElementPropertyChanged2);
            }
        }
        /// <summary>
        /// Initialize empty signal generator list element.
        /// </summary>
        public SignalGeneratorElement() {
            // The list uses elements with no generator as placeholder rows; their name reads as an
            // empty string.
            this.SignalGenerator = null;
        }
        /// <summary>
        /// Initializes signal generator list element with associated signal generator. Events are connected automatically after creation of elemnt. If events needs to be connected manually, use second constructor.
        /// </summary>
        /// <param name="signalGenerator">Signal generator that needs to be associated with signal generator list element.</param>
        /// <remarks>
        /// This constructor has been added with SystemDesk 4.1.
        /// The constructor automatically connects to the event of the signal generator to get notified about changes of the signal generator.
        /// </remarks>
        public SignalGeneratorElement(SignalGenerator signalGenerator) {
            this.signalGenerator = signalGenerator;
            ConnectEvents();
        }
        /// <summary>
        /// Initializes signal generator list element with associated signal generator and with connect events choice.
        /// </summary>
        /// <param name="signalGenerator">Signal generator that needs to be associated with signal generator list element.</param>
        /// <param name="connectToEvents">If set to true, associated signal generator list element and signal generator events are connected.</param>
        public SignalGeneratorElement(SignalGenerator signalGenerator, bool connectToEvents) {
            this.signalGenerator = signalGenerator;
            if (connectToEvents) {
                ConnectEvents();
            }
        }
        /// <summary>
        /// Gets the signal generator entity that is assigned to this signal generator list element.
        /// </summary>
        public SignalGenerator SignalGenerator {
            get {
                return this.signalGenerator;
            }
            // Setting a new generator does not move the event subscription; a handler connected to
            // the old generator stays connected until DisconnectEvents is called before the swap.
            set {
                this.signalGenerator = value;
            }
        }
        /// <summary>
        /// Gets the name of the assigned signal generator.
        /// </summary>
        /// <value>Name of the signal generator, or an empty string if no signal generator is assigned.</value>
        public string SignalGeneratorName {
            get {
                // Null guard so placeholder rows bind and print as an empty string instead of
                // throwing.
                if (this.signalGenerator == null) {
                    return string.Empty;
                }
                return this.signalGenerator.Name;
            }
        }
        private void NotifyPropertyChanged(string info) {
            if (this.propertyChanged != null) {
                this.propertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        public override string ToString() 
        {
            // List controls show ToString, so a placeholder row renders blank.
            return SignalGeneratorName;
        }
        /// <summary>
        /// Deletes the signal generator that is referenced by the signal generator list element.
        /// </summary>
        public void DeleteSignalGenerator() {
            this.signalGenerator.Delete();
        }
        /// <summary>
        /// Connects signal generator entity events to signal generator list element event handlers. PropertyChanged event of the signal generator is connected.
        /// </summary>
        /// <remarks>Use this method to connect to the events of the SignalGenerator in case the constructor with connectToEvents=false was used. In case the other constructors were used, the events are automatically connected and there is no reason to explicitely call this method.</remarks>
        public void ConnectEvents() {
            // Calling this twice subscribes twice, and each generator change is then forwarded
            // twice.
            this.signalGenerator.PropertyChanged += new PropertyChangedEventHandler(this.SignalGenerator_PropertyChanged);
        }
        /// <summary>
        /// Disconnects signal generator entity events from signal generator list element event handlers. 
        /// </summary>
        /// <remarks>You need to call this method to be able to free all resources in case you previously called ConnectEvents.</remarks>
        public void DisconnectEvents() 
        {
            if (this.signalGenerator != null) 
            {
                // Removal works because delegates to the same method on the same instance compare
                // equal, even though a new delegate object is built here.
                this.signalGenerator.PropertyChanged -= new PropertyChangedEventHandler(this.SignalGenerator_PropertyChanged);
            }
        }
        private void SignalGenerator_PropertyChanged(object sender, PropertyChangedEventArgs e) 
        {
            if (this.propertyChanged != null) 
            {
                // The generator's own property name is not passed on; "All Properties" tells
                // binders to treat every property of this element as changed.
                this.propertyChanged(this, new PropertyChangedEventArgs("All Properties"));
            }
            if (_signalGeneratorPropertyChanged != null) 
            {
                // Parameterless static notification, raised for any change on any connected
                // element after the instance event.
                _signalGeneratorPropertyChanged();
            }
        }
    }
}
