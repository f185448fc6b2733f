using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using torneTec.SystemDesk.Components.Pool;

namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    /// <summary>
    /// Signal generator list object represents a binding list of signal generator list elements.<br />
    /// Using signal generator list, items can be accessed and new items can be added or deleted.
    /// </summary>
    public sealed class SignalGeneratorList : BindingList<SignalGeneratorElement>, INotifyPropertyChanged
    {
        /// <summary>
        /// Instance event raised when this list adds an entry; separate from BindingList's own
        /// ListChanged.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        private readonly Experiment experiment;
        /// <summary>
        /// Holds the "add new" generator shown as the last row; it is created for the owner but not
        /// added to it.
        /// </summary>
        private SignalGenerator newSignalGenerator;
        public event PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe using the same compare-and-swap retry loop as the element
            // classes.
            add {
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler != propertyChangedEventHandler2);
            }
            remove {
                // Lock-free unsubscribe, mirroring the add accessor.
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler != propertyChangedEventHandler2);
            }
        }
        /// <summary>
        /// Initializes signal generator list object with Experiment automation object. Events are connected automatically after creation of elemnt. If events needs to be connected manually, use second constructor.
        /// </summary>
        /// <param name="experiment">Experiment automation object.</param>
        /// <remarks>
        /// The constructor automatically connects to the ListChanged event of the signal generator list of an experiment. Calling constructors repeatedly will add additional listener again and again.
        /// </remarks>
        public SignalGeneratorList(Experiment experiment) {
            this.experiment = experiment;
            InitiateSignalGeneratorList(true);
        }
        /// <summary>
        /// Initializes signal generator list object with Experiment automation object and with connect events choice.
        /// </summary>
        /// <param name="experiment">Experiment automation object.</param>
        /// <param name="connectToEvents">If set to true, associated signal generator list is connected on SignalGenerators_ListChanged.</param>
        /// <remarks>
        /// If connectToEvents is set to true, the constructor connects to the ListChanged event of the signal generator list of an experiment.
        /// </remarks>
        public SignalGeneratorList(Experiment experiment, bool connectToEvents) {
            this.experiment = experiment;
            InitiateSignalGeneratorList(connectToEvents);
        }
        /// <summary>
        /// Initializes signal generator list object with Result automation object and with connect events choice.
        /// </summary>
        /// <param name="result">Associated result</param>
        /// <param name="connnectToEvents">If set to true, associated signal generator list is connected on SignalGenerators_ListChanged.</param>
        /// <remarks>
        /// The list is filled with the signal generators of the specified result.
        /// </remarks>
        public SignalGeneratorList(Result result, bool connnectToEvents) {
            // The experiment field stays null here, so refreshing or adding from a result-backed
            // list dereferences null.
            InitiateSignalGeneratorList(result, connnectToEvents);
        }
        /// <summary>
        /// Adds the specified signal generator into the end of the signal generotor list of an Experiment object.<br />
        /// You can create a new signal generator object with Experiment.CreateSignalGenerator() and use it as a parameter for AddSignalGenerator().<br />
        /// There is an easier way to do this if you want to add a new signal generator to the end of the signal generator list: You can call NewSignalGenerator() and obtain a copy of the new signal generator object.
        /// </summary>
        /// <param name="signalGeneratorElement">New signal generator that was created by method Experiment.CreateSignalGenerator().</param>
        /// <returns>Signal generator entity that was added to the list.</returns>
        public SignalGenerator AddSignalGeneratorToList(SignalGeneratorElement signalGeneratorElement) {
            // Only generators not yet owned are registered with the experiment; an owned generator
            // is just inserted into the view.
            if ((signalGeneratorElement.SignalGenerator != null) && (signalGeneratorElement.SignalGenerator.Owner == null))
            {
                // Up to 100 tries: each rejected attempt appends the loop index to the name, so
                // "Gen" becomes "Gen0", then "Gen01", "Gen012"; after 100 failures the generator
                // is inserted without being added.
                for (int i = 0; i < 100; i++)
                {
                    if (this.experiment.CheckAddSignalGenerator(signalGeneratorElement.SignalGenerator))
                    {
                        this.experiment.AddSignalGenerator(signalGeneratorElement.SignalGenerator);
                        break;
                    }
                    signalGeneratorElement.SignalGenerator.Name = (signalGeneratorElement.SignalGenerator.Name + i);
                }
            }
            // Inserts before the last two entries, which here are the last real generator and the
            // "add new" row; the list must hold at least two items or Insert throws.
            this.Insert((this.Count - 2), signalGeneratorElement);
            NotifyPropertyChanged("Added a Generator to the List");
            return signalGeneratorElement.SignalGenerator;
        }
        /// <summary>
        /// Removes a signal generator of an Experiment object. Operation can't be undone.
        /// </summary>
        /// <param name="signalGeneratorElement">Signal generator to be deleted.</param>
        public void RemoveSignalGeneratorFromList(SignalGeneratorElement signalGeneratorElement) {
            // The generator is deleted first and then removed from the experiment; the element
            // still holds the reference so the removal can find it.
            signalGeneratorElement.DeleteSignalGenerator();
            this.experiment.RemoveSignalGenerator(signalGeneratorElement.SignalGenerator);
            this.Remove(signalGeneratorElement);
        }
        /// <summary>
        /// Creates a new signal generator for an result
        /// </summary>
        /// <param name="owner">Result for which the signal generator is created.</param>
        /// <returns>List element holding the new signal generator.</returns> 
        public SignalGeneratorElement NewSignalGenerator(Result owner) {
            // Each call creates a new generator; the element connects to its events straight away.
            SignalGenerator newSignalGenerator = SignalGenerator.CreateNew(owner);
            SignalGeneratorElement newSignalGeneratorElement = new SignalGeneratorElement(newSignalGenerator);
            return newSignalGeneratorElement;
        }
        /// <summary>
        /// Creates a new signal generator for an experiment. This method creates a new signal generator object. 
        /// Note that the signal generator is not yet participating within your Experiment object. If you want to do so, call AddSignalGenerator().
        /// </summary>
        /// <param name="owner">Experiment for wich you want to create the signal generator.</param>
        /// <returns>New signal generator for your experiment.</returns>
        public SignalGeneratorElement NewSignalGenerator(Experiment owner) {
            SignalGenerator experNewSig = SignalGenerator.CreateNew(owner);
            SignalGeneratorElement newSigElement = new SignalGeneratorElement(experNewSig);
            return newSigElement;
        }
        /// <summary>
        /// Refreshes signal generator list.
        /// </summary>
        public void RefreshSignalGeneratorList() {
            // Handlers are detached before clearing so the old elements and the experiment list no
            // longer point at this list.
            DisconnectEvents();
            this.Clear();
            InitiateSignalGeneratorList(true);
        }
        private void InitiateSignalGeneratorList(bool connectToEvents) {
            // Experiment-backed layout: placeholder row first, then one row per generator, then
            // the "add new" row last.
            this.Add(new SignalGeneratorElement());
            foreach (SignalGenerator signalGenerator in this.experiment.SignalGenerators) {
                this.Add(new SignalGeneratorElement(signalGenerator, connectToEvents));
            }
            // A fresh "add new" generator is made on each rebuild, including every refresh
            // triggered by ListChanged.
            this.newSignalGenerator = SignalGenerator.CreateNew(this.experiment);
            this.newSignalGenerator.Name = "AddNewSignalGenerator";
            // The "add new" row always connects to its generator, whatever connectToEvents says.
            this.Add(new SignalGeneratorElement(this.newSignalGenerator));
            if (connectToEvents) {
                ConnectEvents();
            }
        }
        private void InitiateSignalGeneratorList(Result result, bool connectToEvents) {
            // Result-backed layout differs: generators first, then the placeholder, then the "add
            // new" row.
            foreach (SignalGenerator signalGenerator in result.SignalGenerators)
            {
                this.Add(new SignalGeneratorElement(signalGenerator, connectToEvents));
            }
            this.Add(new SignalGeneratorElement());
            this.newSignalGenerator = SignalGenerator.CreateNew(result);
            this.newSignalGenerator.Name = "Add New Signal Generator";
            this.Add(new SignalGeneratorElement(this.newSignalGenerator));
            if (connectToEvents && (this.experiment != null)) 
            {
                // Subscribes only when an experiment is set; the result constructor never sets
                // it.
                ConnectEvents();
            }
        }
        private void ConnectEvents() {
            // Any change to the experiment's generator list rebuilds this whole list through
            // RefreshSignalGeneratorList.
            this.experiment.SignalGenerators.ListChanged += new ListChangedEventHandler(this.SignalGenerators_ListChanged);
        }
        /// <summary>
        /// Disconnects signal generator list events from signal generator list event handlers. 
        /// </summary>
        /// <remarks>Also disconnects the events of all signal generator list elements. Call this method to be able to free all resources.</remarks>
        public void DisconnectEvents() {
            // Child handlers go first, while Items still holds the elements that were connected.
            DisconnectChildEvents();
            this.experiment.SignalGenerators.ListChanged -= new ListChangedEventHandler(this.SignalGenerators_ListChanged);
        }
        private void DisconnectChildEvents() {
            foreach (SignalGeneratorElement signalGeneratorElement in this.Items) {
                signalGeneratorElement.DisconnectEvents();
            }
        }
        private void SignalGenerators_ListChanged(object sender, ListChangedEventArgs e) {
            // Full rebuild rather than an incremental update, so element instances are replaced on
            // every change.
            RefreshSignalGeneratorList();
        }
        private void NotifyPropertyChanged(string info) 
        {
            if (this.propertyChanged != null) 
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
