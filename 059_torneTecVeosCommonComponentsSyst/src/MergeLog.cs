using System;
using torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation;
using torneTec.Veos.Common.Libraries.BuilderCore.Output;
using torneTec.Veos.Common.Libraries.BuilderTypes.Output;
using torneTec.Veos.Common.Libraries.BuilderTypes.Preferences;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
    /// <summary>
    /// Writes log messages for the two <see cref="MergeBehavior"/> instances.
    /// </summary>
    internal class MergeLog
    {
        #region Singleton

        /// <summary>
        /// The internal access to the singleton instance.
        /// </summary>
        private static Lazy<MergeLog> instance = new Lazy<MergeLog>(
            () => { return new MergeLog(); }, 
            System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Gets the singleton for the <see cref="MergeLog"/> instance.
        /// </summary>
        /// <value>The singleton instance of the <see cref="MergeLog"/> class.</value>
        public static MergeLog Instance
        {
            get
            {
                return instance.Value;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Gets the settings for the underlying log object.
        /// </summary>
        public ILoggingSettings Settings
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the logger instance of the <see cref="MergeLog"/>.
        /// </summary>
        protected ILogWriter Logger
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the class will log changes to item properties.
        /// </summary>
        public bool LogPropertyChanges
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the class will log changes to collection items.
        /// </summary>
        public bool LogCollectionChanges
        {
            get; 
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the class will log item creation and renaming operations.
        /// </summary>
        public bool LogItemCreation
        {
            get; 
            set;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MergeLog"/> class, which is only accessible via the static constructor.
        /// </summary>
        private MergeLog()
        {
            Settings = new MergeLogSettings();
            // The writer is created lazily on the first write, and only when the settings ask for
            // a log file.
            Logger = null;

            // Default values:
            this.LogPropertyChanges = true;
            this.LogItemCreation = true;
            this.LogCollectionChanges = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Log the fact, that the specified collection has been cleared.
        /// </summary>
        /// <param name="owner">The owner of the collection.</param>
        /// <param name="propertyName">The name of the collection.</param>
        public void CollectionCleared(string owner, string propertyName)
        {
            if (!this.LogCollectionChanges)
            {
                return;
            }

            // Nothing is written unless Settings.CreateLogFile is true. The settings object is
            // created with default values, so it stays false until it is set.
            WriteLine("Collection {0}.{1} was cleared.", owner, propertyName);
        }

        /// <summary>
        /// Log the fact, that an item has been added to a collection.
        /// </summary>
        /// <param name="owner">The owner of the collection.</param>
        /// <param name="propertyName">The name of the collection.</param>
        /// <param name="item">The item which has been added to the collection.</param>
        public void CollectionItemAdded(string owner, string propertyName, ITopologyInformationObject item)
        {
            if (!this.LogCollectionChanges)
            {
                return;
            }

            // The item is dereferenced only after the flag check, so a null item throws only while
            // collection logging is on.
            WriteLine("Collection {0}.{1} added item {2} with id {3}.", owner, propertyName, item.Name, item.Id);
        }

        /// <summary>
        /// Log the fact, that an item has been removed from a collection.
        /// </summary>
        /// <param name="owner">The owner of the collection.</param>
        /// <param name="propertyName">The name of the collection.</param>
        /// <param name="item">The item which has been removed from the collection.</param>
        public void CollectionItemRemoved(string owner, string propertyName, ITopologyInformationObject item)
        {
            if (!this.LogCollectionChanges)
            {
                return;
            }

            WriteLine("Collection {0}.{1} removed item {2} with id {3}.", owner, propertyName, item.Name, item.Id);
        }

        /// <summary>
        /// Log the event that the target object is being created for a topological object which does
        /// not exist in the current system.
        /// </summary>
        /// <param name="topologyInformationObject">The topology object, for which a backup object is being used.</param>
        public void CreateNewInstanceForNonPresentTargetObject(ITopologyInformationObject topologyInformationObject)
        {
            if (!this.LogItemCreation)
            {
                return;
            }

            WriteLine(
                "Creating new target object with name '{0}' and id '{1}', since it is not present in the current configuration.",
                topologyInformationObject.Name,
                topologyInformationObject.Id);
        }

        /// <summary>
        /// Log the event that a new object has been created.
        /// </summary>
        /// <param name="rootObject">The associated root object.</param>
        /// <param name="name">The name of the new item.</param>
        /// <param name="id">The id of the new item.</param>
        /// <param name="typeName">The name of the type used in the log message.</param>
        public void ItemCreated(ITopologyRootObject rootObject, string name, Guid id, string typeName)
        {
            if (!this.LogItemCreation)
            {
                return;
            }

            WriteLine(
                "Successfully created {0} with id '{1}' and name '{2}' for root element {3}",
                typeName,
                id,
                name,
                rootObject.Name);
        }

        /// <summary>
        /// Logs a regular message.
        /// </summary>
        /// <param name="message">The format string.</param>
        /// <param name="args">The arguments which shall be used for the format string.</param>
        public void LogRegular(string message, params object[] args)
        {
            WriteLine(message, args);
        }

        /// <summary>
        /// Log the event that a shadow value has been changed from the old value to the new value.
        /// </summary>
        /// <typeparam name="TValue">The type of the value that was modified.</typeparam>
        /// <param name="rootObject">The associated root object.</param>
        /// <param name="itemName">The name of the object which contains the item.</param>
        /// <param name="propertyName">The name of the property which was changed.</param>
        /// <param name="newValue">The new property value.</param>
        /// <param name="oldValue">The old property value.</param>
        public void LogValueSet<TValue>(ITopologyRootObject rootObject, string itemName, string propertyName, TValue newValue, TValue oldValue)
        {
            if (!this.LogPropertyChanges)
            {
                return;
            }

            WriteLine(
                "ROOT ITEM {0}: Value of {1}.{2} was changed from '{3}' to '{4}'.",
                rootObject.Name,
                itemName,
                propertyName,
                Convert.ToString(oldValue),
                Convert.ToString(newValue));
        }

        /// <summary>
        /// Log the fact that a given shadow value has been encountered, but the value shall not be changed.
        /// </summary>
        /// <param name="rootObject">The associated root object.</param>
        /// <param name="itemName">The name of the object which contains the item.</param>
        /// <param name="propertyName">The name of the property which should remain unchanged.</param>
        public void LogValueUnchanged(ITopologyRootObject rootObject, string itemName, string propertyName)
        {
            if (!this.LogPropertyChanges)
            {
                return;
            }

            WriteLine(
                "ROOT ITEM {0}: Value of {1}.{2} shall not change.",
                rootObject.Name,
                itemName,
                propertyName);
        }

        /// <summary>
        /// Reset the internal state of the log object.
        /// </summary>
        public void Reset()
        {
            // Only the writer is dropped. The flags and settings stay, and the next write creates
            // a new writer.
            this.Logger = null;
        }

        /// <summary>
        /// Activate the current instance and write logging data to the logging instance.
        /// </summary>
        /// <returns>True, if the logger is ready, else false</returns>
        private bool Activate()
        {
            if (!Settings.CreateLogFile)
            {
                return false;
            }

            if (this.Logger == null)
            {
                // The writer is created once and then reused. After Reset a new one is created on
                // the next write.
                this.Logger = LogManager.CreateNewLogWriter(Settings, false);
            }

            // The instance is activated on every write, so each line goes to this writer even if
            // another one was activated in between.
            LogManager.ActivateInstance(this.Logger);
            return this.Logger != null;
        }

        /// <summary>
        /// Write a given format string to the logger instance.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <param name="args">The arguments which shall be formatted in.</param>
        private void WriteLine(string format, params object[] args)
        {
            if (!this.Activate())
            {
                return;
            }

            // The format is applied here, after activation, so no formatting is done when logging
            // is off. Arguments that do not match the format throw FormatException only while a
            // log file is enabled.
            this.Logger.WriteLine(string.Format(format, args));
        }

        #endregion
        
        #region Types

        /// <summary>
        /// This class contains the settings, which are required to create the logging instance
        /// to track the internal state of the merge object.
        /// </summary>
        private class MergeLogSettings : ILoggingSettings
        {
            #region Properties

            /// <summary>
            /// Gets or sets a value indicating whether a log file shall be created.
            /// </summary>
            public bool CreateLogFile
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the file path to the log file.
            /// </summary>
            public string LogFilePath
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the detail level that is used to display message which are displayed.
            /// </summary>
            public VerbosityLevel DisplayDetailLevel
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the log file detail level.
            /// </summary>
            public VerbosityLevel LogFileDetailLevel
            {
                get;
                set;
            }
            #endregion
        }

        #endregion
    }
}
