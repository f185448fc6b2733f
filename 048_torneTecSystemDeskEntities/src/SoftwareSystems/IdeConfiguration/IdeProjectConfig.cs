using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Resources;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration
{
	/// <summary>
	/// Configuration of an IDE project.<br/>
	/// </summary>
	[System.Serializable]
    [TypeConverter(typeof(GlobalizedExpandableObjectConverter))]   
    public partial class IdeProjectConfig : Identifiable
    {

        /// <summary>
        /// Name of the Arguments property
        /// </summary>
        private const string ArgumentsPropertyName = "ArgumentsGui";
        
        /// <summary>
        /// Name of the Description property
        /// </summary>
        private const string DescriptionPropertyName = "DescriptionGui";
        
        /// <summary>
        /// Name of the ImplementedToolConfiguration property
        /// </summary>
        private const string ImplementedToolConfigurationPropertyName = "ImplementedToolConfigurationGui";
        
        /// <summary>
        /// Name of the VersionControlConfiguration property
        /// </summary>
        private const string VersionControlConfigurationPropertyName = "VersionControlConfigurationGui";
        
        /// <summary>
        /// Name of the WorkingDirectory property
        /// </summary>
        private const string WorkingDirectoryPropertyName = "WorkingDirectoryGui";
        
        
        /// <summary>
        /// This field holds the raw Arguments value. It stays null until it is set, copied or
        /// loaded.
        /// </summary>
        private string argument;
        
        /// <summary>
        /// This field holds the raw Description value, which is null by default.
        /// </summary>
        private string description;
        
        /// <summary>
        /// This field backs ImplementedToolConfiguration.
        /// </summary>
        private string ideConfig;
        
        /// <summary>
        /// This field backs VersionControlConfiguration.
        /// </summary>
        private string vcConfig;
        
        /// <summary>
        /// This field backs WorkingDirectory.
        /// </summary>
        private string workDir;
        /// <summary>
        /// Initializes the copy by assigning the private attributes, for 
        /// attributes please see method InitializePrimitivesForCopy()
        /// </summary>
        /// <param name="sourceEntity"></param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The cast throws InvalidCastException when sourceEntity is not an IdeProjectConfig,
            // so only entities of this type or a subclass can be the source. The five string
            // fields are copied before the base class runs its own update.
            InitializePrimitivesForCopy((IdeProjectConfig)sourceEntity);
            // The base update runs after this class's fields are already in place, so anything it
            // triggers sees the copied values.
            base.ShallowEntityUpdate(sourceEntity);
        }

        #region Utility methods
        
        /// <summary>
        /// add Exist instance IdeProjectConfig
        /// </summary>
        public void AddIdeProjectConfig(IdeProjectConfig config)
        {
            // These assignments write the fields of config straight into this object. They skip
            // the writability and length checks, create no undo entries and raise no change
            // notifications. A null config throws NullReferenceException before anything is
            // copied.
            ideConfig = config.ideConfig;
            vcConfig = config.vcConfig;
            workDir = config.workDir;
            argument = config.argument;
            description = config.description;
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        #endregion
        /// <summary>
        /// This is the length rule for Arguments alone. It is kept apart from CheckSetArguments so
        /// that the writability check and the clearing of old messages stay in the caller.
        /// </summary>
        internal bool InternalCheckSetArguments(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool check = true;
            // A null or empty value always passes this check. A longer value fails only when its
            // length is above DBColumnSizeLargest. For a limit of 4000, a 4000-character value
            // passes and a 4001-character value is reported.
            if (!string.IsNullOrEmpty(value) && value.Length > DBColumnSizeLargest)
            {
                // The result of DoErrorHandlingSetter becomes the result of this check. The error
                // is filed under "ArgumentsGui", so the GUI property and the Remove call in
                // CheckSetArguments both find it under that key.
                check &= DoErrorHandlingSetter(ArgumentsPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }
            return check;
        }
        internal bool InternalCheckSetDescription(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool check = true;
            // This is the same length rule for Description: null and empty pass, and only a length
            // above DBColumnSizeLargest fails.
            if (!string.IsNullOrEmpty(value) && value.Length > DBColumnSizeLargest)
            {
                // The error is stored under "DescriptionGui", the key that CheckSetDescription and
                // CheckGetDescription clear.
                check &= DoErrorHandlingSetter(DescriptionPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }
            return check;
        }
        internal bool InternalCheckSetImplementedToolConfiguration(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool check = true;
            // This is the same length rule for ImplementedToolConfiguration: null and empty pass,
            // and only a length above DBColumnSizeLargest fails.
            if (!string.IsNullOrEmpty(value) && value.Length > DBColumnSizeLargest)
            {
                // The error is stored under "ImplementedToolConfigurationGui", the key shared with
                // the getter check and the setter check.
                check &= DoErrorHandlingSetter(ImplementedToolConfigurationPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }
            return check;
        }
        internal bool InternalCheckSetVersionControlConfiguration(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool check = true;
            // This is the same length rule for VersionControlConfiguration: null and empty pass,
            // and only a length above DBColumnSizeLargest fails.
            if (!string.IsNullOrEmpty(value) && value.Length > DBColumnSizeLargest)
            {
                // The error is stored under "VersionControlConfigurationGui" so that the
                // ReturnDefaultValue paths can remove it.
                check &= DoErrorHandlingSetter(VersionControlConfigurationPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }
            return check;
        }
        internal bool InternalCheckSetWorkingDirectory(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool check = true;
            // This is the same length rule for WorkingDirectory: null and empty pass, and only a
            // length above DBColumnSizeLargest fails.
            if (!string.IsNullOrEmpty(value) && value.Length > DBColumnSizeLargest)
            {
                // The error is stored under "WorkingDirectoryGui" so that the ReturnDefaultValue
                // paths can remove it.
                check &= DoErrorHandlingSetter(WorkingDirectoryPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }
            return check;
        }
        /// <summary>
		/// Special ORInitialize constructor for IdeProjectConfig. <br/>
        /// UI type is <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.UITypeIdentifier.NoUITypeIdentifier">NoUITypeIdentifier</see><br/>
        /// Has following subsetted rolls: <br/>
        ///  * debugConfigs <br/>
        ///  * ideCommands <br/>
		/// </summary>
        public IdeProjectConfig(ORInitialize init) : 
                base(init)
        {
        }
        
        
        /// <summary>
        /// ShallowCopy constructor - used only by ShallowCopy method 
        /// </summary>
        /// <param name="source">source</param>
        /// <param name="copyKind">Shallow copy</param>
        /// <param name="copyProtocol">Create a copy protocol. If copyKind is "DeepCopy" this parameter is not necessary and ignored</param>
        protected IdeProjectConfig(IdeProjectConfig source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Both supported copy kinds copy the five string fields in the same way. Any other
            // CopyKind value, such as an out-of-range value cast to the enum, gets past the base
            // constructor and then throws here.
            switch (copyKind)
            {
                case CopyKind.DeepCopy: InitializePrimitivesForCopy(source); break;
                case CopyKind.ShallowCopy: InitializePrimitivesForCopy(source); break;
                default:
                    // The message names the invalid CopyKind value, so the exception can be traced
                    // to the caller that passed it.
                    string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(errorMessage);
            }
        }

		/// <summary>
        /// Constructor which is used by the SystemDesk framework. <br/>
		/// UI type is <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.UITypeIdentifier.NoUITypeIdentifier">NoUITypeIdentifier</see><br/>
        /// Has following subsetted rolls: <br/>
        ///  * debugConfigs <br/>
        ///  * ideCommands <br/>
		/// </summary>
		public IdeProjectConfig() : base()
		{
            // Only the parameterless constructor calls this method. The ORInitialize constructor
            // and the copy constructor skip it and depend on InitializeByORMapper instead.
            InitializeByConstructor();
		}

        /// <summary>
        /// Arguments
        /// </summary>
        /// <returns>Returns string.<br/></returns>

        [CategoryAttribute("Debug")]
        public string Arguments
        {
            get
            {
                string value;
                // The code-facing getter uses OutputError, so any error handling applies at full
                // strength. The boolean result is discarded, and the caller only sees the value.
                TryGetArguments(out value, ErrorHandlingEnum.OutputError, new EntityMessageContainer[0]);
                return value;
            }
            set
            {
                // The code-facing setter uses OutputError. How a rejected value is reported is
                // left to DoErrorHandlingSetter and CheckIsWriteable. The result of the set is
                // discarded.
                TrySetArguments(value, ErrorHandlingEnum.OutputError, new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// Property which is used by DSEdit
        /// </summary>
        [CategoryAttribute("Content")]
        public string ArgumentsGui
        {
            get
            {
                string value;
                // The GUI getter uses ReturnDefaultValue, so every read also clears a stored
                // "ArgumentsGui" message.
                TryGetArguments(out value, ErrorHandlingEnum.ReturnDefaultValue, new EntityMessageContainer[0]); 
                return value;
            }
            set
            {
                // The GUI setter uses ReturnDefaultValue, so old messages are cleared before the
                // new value is checked. A rejected value leaves the field unchanged.
                TrySetArguments(value, ErrorHandlingEnum.ReturnDefaultValue, new EntityMessageContainer[0]); 
            }

        }

		/// <summary>
		/// Method to check the getter for attribute Arguments
        /// which could be used by custom plug-in developer code.
        /// see <a href="Checking Setters and Getters">FAQ</a> section.
		/// </summary>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (return default value, add entity message to errorMessages collection, throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (return default value and remove error from errorMessage collection)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (just return value + errorMessage)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        internal bool CheckGetArguments(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)        
        { 
            // A getter check never fails for this entity. Its only effect is to clear any stored
            // Arguments message when it is called in ReturnDefaultValue mode, which is how the GUI
            // getter clears a message left by a failed GUI set.
            if(errorHandling == ErrorHandlingEnum.ReturnDefaultValue)
            {
                PropertyErrorMessages.Remove(ArgumentsPropertyName);
            }
            // Because this always returns true, TryGetArguments always hands back the stored
            // field.
            return true;
        }
        
        /// <summary>
        /// Method to check the getter for attribute <see cref="Arguments"/>
        /// which could be used by custom plug-in developer code.
        /// ErrorHandlingEnum.ReturnErrors is used by default, see see <a href="Checking Setters and Getters">FAQ</a> section.
        /// </summary>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        public bool CheckGetArguments(params EntityMessageContainer[] messages)
        {
            // The public overload fixes ReturnErrors, so plug-in code never triggers the
            // ReturnDefaultValue message clearing.
            return CheckGetArguments(ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
		/// Method to check the getter for attribute Description
        /// which could be used by custom plug-in developer code.
        /// see <a href="Checking Setters and Getters">FAQ</a> section.
		/// </summary>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (return default value, add entity message to errorMessages collection, throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (return default value and remove error from errorMessage collection)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (just return value + errorMessage)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        internal bool CheckGetDescription(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)        
        { 
            // Reading through the GUI clears any stored Description message, for example one left
            // by a rejected setter.
            if(errorHandling == ErrorHandlingEnum.ReturnDefaultValue)
            {
                PropertyErrorMessages.Remove(DescriptionPropertyName);
            }
            // This always returns true, so reading Description always succeeds.
            return true;
        }
        
        /// <summary>
        /// Method to check the getter for attribute <see cref="Description"/>
        /// which could be used by custom plug-in developer code.
        /// ErrorHandlingEnum.ReturnErrors is used by default, see see <a href="Checking Setters and Getters">FAQ</a> section.
        /// </summary>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        public bool CheckGetDescription(params EntityMessageContainer[] messages)
        {
            // This is the public overload and uses ReturnErrors.
            return CheckGetDescription(ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
		/// Method to check the getter for attribute ImplementedToolConfiguration
        /// which could be used by custom plug-in developer code.
        /// see <a href="Checking Setters and Getters">FAQ</a> section.
		/// </summary>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (return default value, add entity message to errorMessages collection, throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (return default value and remove error from errorMessage collection)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (just return value + errorMessage)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        internal bool CheckGetImplementedToolConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)        
        { 
            // Reading through the GUI clears any stored message for this property.
            if(errorHandling == ErrorHandlingEnum.ReturnDefaultValue)
            {
                PropertyErrorMessages.Remove(ImplementedToolConfigurationPropertyName);
            }
            // This always returns true, so reading this property always succeeds.
            return true;
        }
        
        /// <summary>
        /// Method to check the getter for attribute <see cref="ImplementedToolConfiguration"/>
        /// which could be used by custom plug-in developer code.
        /// ErrorHandlingEnum.ReturnErrors is used by default, see see <a href="Checking Setters and Getters">FAQ</a> section.
        /// </summary>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        public bool CheckGetImplementedToolConfiguration(params EntityMessageContainer[] messages)
        {
            // This is the public overload and uses ReturnErrors.
            return CheckGetImplementedToolConfiguration(ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
		/// Method to check the getter for attribute VersionControlConfiguration
        /// which could be used by custom plug-in developer code.
        /// see <a href="Checking Setters and Getters">FAQ</a> section.
		/// </summary>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (return default value, add entity message to errorMessages collection, throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (return default value and remove error from errorMessage collection)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (just return value + errorMessage)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        internal bool CheckGetVersionControlConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)        
        { 
            // Reading through the GUI clears any stored message for this property.
            if(errorHandling == ErrorHandlingEnum.ReturnDefaultValue)
            {
                PropertyErrorMessages.Remove(VersionControlConfigurationPropertyName);
            }
            // This always returns true, so reading this property always succeeds.
            return true;
        }
        
        /// <summary>
        /// Method to check the getter for attribute <see cref="VersionControlConfiguration"/>
        /// which could be used by custom plug-in developer code.
        /// ErrorHandlingEnum.ReturnErrors is used by default, see see <a href="Checking Setters and Getters">FAQ</a> section.
        /// </summary>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        public bool CheckGetVersionControlConfiguration(params EntityMessageContainer[] messages)
        {
            // This is the public overload and uses ReturnErrors.
            return CheckGetVersionControlConfiguration(ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
		/// Method to check the getter for attribute WorkingDirectory
        /// which could be used by custom plug-in developer code.
        /// see <a href="Checking Setters and Getters">FAQ</a> section.
		/// </summary>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (return default value, add entity message to errorMessages collection, throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (return default value and remove error from errorMessage collection)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (just return value + errorMessage)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        internal bool CheckGetWorkingDirectory(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)        
        { 
            // Reading through the GUI clears any stored message for this property.
            if(errorHandling == ErrorHandlingEnum.ReturnDefaultValue)
            {
                PropertyErrorMessages.Remove(WorkingDirectoryPropertyName);
            }
            // This always returns true, so reading this property always succeeds.
            return true;
        }
        
        /// <summary>
        /// Method to check the getter for attribute <see cref="WorkingDirectory"/>
        /// which could be used by custom plug-in developer code.
        /// ErrorHandlingEnum.ReturnErrors is used by default, see see <a href="Checking Setters and Getters">FAQ</a> section.
        /// </summary>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        public bool CheckGetWorkingDirectory(params EntityMessageContainer[] messages)
        {
            // This is the public overload and uses ReturnErrors.
            return CheckGetWorkingDirectory(ErrorHandlingEnum.ReturnErrors, messages);
        }

        /// <summary>
		/// Method to check the setter for attribute Arguments
        /// which could be used by custom plug-in developer code
        /// </summary>
        /// <param name="value">Property value to check</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (remove error from errorMessage collection and set property if check passed)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (set property if check passed)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false</returns>
        internal bool CheckSetArguments(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)        
        { 
            // In ReturnDefaultValue mode, the message left by an earlier failed set is removed
            // before the new checks run. If the new value passes, no stale error stays on the
            // property. If it fails again, the check can store a fresh message.
            if(errorHandling == ErrorHandlingEnum.ReturnDefaultValue)
            {
                PropertyErrorMessages.Remove(ArgumentsPropertyName);
            }
            // Writability is checked first, so a value of any length is rejected while the entity
            // is not writeable.
            bool check = CheckIsWriteable(errorHandling, messages);
			// Because && short-circuits, the length check and its message are skipped when the
			// entity is not writeable. Only the writability error is reported in that case.
			check = check && InternalCheckSetArguments(value, errorHandling, messages);
			return check;
        }
        
        /// <summary>
        /// Method to check the setter for attribute <see cref="Arguments"/>
        /// which could be used by custom plug-in developer code.
        /// ErrorHandlingEnum.ReturnErrors is used by default, see see <a href="Checking Setters and Getters">FAQ</a> section.
        /// </summary>
        /// <param name="value">Property value to check</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false</returns>
        public bool CheckSetArguments(string value, params EntityMessageContainer[] messages)
        {
            // This lets plug-in code test a value with ReturnErrors without assigning it.
            return CheckSetArguments(value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
		/// Method to check the setter for attribute Description
        /// which could be used by custom plug-in developer code
        /// </summary>
        /// <param name="value">Property value to check</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (remove error from errorMessage collection and set property if check passed)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (set property if check passed)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false</returns>
        internal bool CheckSetDescription(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)        
        { 
            // Stale Description errors are cleared only in ReturnDefaultValue mode. In the other
            // modes, earlier messages stay where they are.
            if(errorHandling == ErrorHandlingEnum.ReturnDefaultValue)
            {
                PropertyErrorMessages.Remove(DescriptionPropertyName);
            }
            // The writability check comes before the length check.
            bool check = CheckIsWriteable(errorHandling, messages);
			// The length check runs only when the entity is writeable.
			check = check && InternalCheckSetDescription(value, errorHandling, messages);
			return check;
        }
        
        /// <summary>
        /// Method to check the setter for attribute <see cref="Description"/>
        /// which could be used by custom plug-in developer code.
        /// ErrorHandlingEnum.ReturnErrors is used by default, see see <a href="Checking Setters and Getters">FAQ</a> section.
        /// </summary>
        /// <param name="value">Property value to check</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false</returns>
        public bool CheckSetDescription(string value, params EntityMessageContainer[] messages)
        {
            // This tests a value with ReturnErrors without assigning it.
            return CheckSetDescription(value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
		/// Method to check the setter for attribute ImplementedToolConfiguration
        /// which could be used by custom plug-in developer code
        /// </summary>
        /// <param name="value">Property value to check</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (remove error from errorMessage collection and set property if check passed)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (set property if check passed)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false</returns>
        internal bool CheckSetImplementedToolConfiguration(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)        
        { 
            // Only the GUI mode clears the stored message before the check runs.
            if(errorHandling == ErrorHandlingEnum.ReturnDefaultValue)
            {
                PropertyErrorMessages.Remove(ImplementedToolConfigurationPropertyName);
            }
            // Writability is checked before the input is examined.
            bool check = CheckIsWriteable(errorHandling, messages);
			// If the entity is not writeable, the length check and its message are skipped.
			check = check && InternalCheckSetImplementedToolConfiguration(value, errorHandling, messages);
			return check;
        }
        
        /// <summary>
        /// Method to check the setter for attribute <see cref="ImplementedToolConfiguration"/>
        /// which could be used by custom plug-in developer code.
        /// ErrorHandlingEnum.ReturnErrors is used by default, see see <a href="Checking Setters and Getters">FAQ</a> section.
        /// </summary>
        /// <param name="value">Property value to check</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false</returns>
        public bool CheckSetImplementedToolConfiguration(string value, params EntityMessageContainer[] messages)
        {
            // This tests a value with ReturnErrors without assigning it.
            return CheckSetImplementedToolConfiguration(value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
		/// Method to check the setter for attribute VersionControlConfiguration
        /// which could be used by custom plug-in developer code
        /// </summary>
        /// <param name="value">Property value to check</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (remove error from errorMessage collection and set property if check passed)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (set property if check passed)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false</returns>
        internal bool CheckSetVersionControlConfiguration(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)        
        { 
            // Only the GUI mode clears the stored message before the check runs.
            if(errorHandling == ErrorHandlingEnum.ReturnDefaultValue)
            {
                PropertyErrorMessages.Remove(VersionControlConfigurationPropertyName);
            }
            // Writability is checked before the input is examined.
            bool check = CheckIsWriteable(errorHandling, messages);
			// If the entity is not writeable, the length check and its message are skipped.
			check = check && InternalCheckSetVersionControlConfiguration(value, errorHandling, messages);
			return check;
        }
        
        /// <summary>
        /// Method to check the setter for attribute <see cref="VersionControlConfiguration"/>
        /// which could be used by custom plug-in developer code.
        /// ErrorHandlingEnum.ReturnErrors is used by default, see see <a href="Checking Setters and Getters">FAQ</a> section.
        /// </summary>
        /// <param name="value">Property value to check</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false</returns>
        public bool CheckSetVersionControlConfiguration(string value, params EntityMessageContainer[] messages)
        {
            // This tests a value with ReturnErrors without assigning it.
            return CheckSetVersionControlConfiguration(value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
		/// Method to check the setter for attribute WorkingDirectory
        /// which could be used by custom plug-in developer code
        /// </summary>
        /// <param name="value">Property value to check</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (remove error from errorMessage collection and set property if check passed)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (set property if check passed)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false</returns>
        internal bool CheckSetWorkingDirectory(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)        
        { 
            // Only the GUI mode clears the stored message before the check runs.
            if(errorHandling == ErrorHandlingEnum.ReturnDefaultValue)
            {
                PropertyErrorMessages.Remove(WorkingDirectoryPropertyName);
            }
            // Writability is checked before the input is examined.
            bool check = CheckIsWriteable(errorHandling, messages);
			// If the entity is not writeable, the length check and its message are skipped.
			check = check && InternalCheckSetWorkingDirectory(value, errorHandling, messages);
			return check;
        }
        
        /// <summary>
        /// Method to check the setter for attribute <see cref="WorkingDirectory"/>
        /// which could be used by custom plug-in developer code.
        /// ErrorHandlingEnum.ReturnErrors is used by default, see see <a href="Checking Setters and Getters">FAQ</a> section.
        /// </summary>
        /// <param name="value">Property value to check</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false</returns>
        public bool CheckSetWorkingDirectory(string value, params EntityMessageContainer[] messages)
        {
            // This tests a value with ReturnErrors without assigning it.
            return CheckSetWorkingDirectory(value, ErrorHandlingEnum.ReturnErrors, messages);
        }

        /// <summary>
        /// Performs a deep copy of the dictionary entry<br/>
        /// </summary>
        /// <param name="copyProtocol">A copy protocol. Is needed by internal use from the engine. It saves a already copied object.</param>
        /// <returns>A deep copy of a dictionary entry</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol maps each source entity to the copy already made for it. Returning that
            // copy keeps one copy per source when the entity is reached more than once during a
            // deep copy, and stops the recursion when references form a cycle.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            // The copy constructor copies the five string fields for DeepCopy, the same as for
            // ShallowCopy. The base constructor receives the copy protocol.
            IdeProjectConfig copy = new IdeProjectConfig(this, CopyKind.DeepCopy, copyProtocol);
            // The copy is built with the copy constructor, which never calls
            // InitializeByConstructor. InitializeByORMapper is called here instead, so the copy
            // gets its subsetted roles initialised the same way as an entity loaded by the mapper.
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Description
        /// </summary>
        /// <returns>Returns string.<br/></returns>

        public string Description
        {
            get
            {
                string value;
                // Description uses OutputError, the same as the other code-facing properties.
                TryGetDescription(out value, ErrorHandlingEnum.OutputError, new EntityMessageContainer[0]);
                return value;
            }
            set
            {
                // A rejected Description leaves the field unchanged. The boolean result is
                // discarded.
                TrySetDescription(value, ErrorHandlingEnum.OutputError, new EntityMessageContainer[0]);
            }
        }

		/// <summary>
		/// Getter for attribute Arguments.
        /// <para>
        /// Internal value of the Arguments is returned. 
        /// No check is performed.
        /// </para>
		/// </summary>
		/// <returns> Internal value of the Arguments</returns>
        private string GetArguments()
        {
			// This returns the field without any checks. Callers outside TryGetArguments skip the
			// getter check and its message clearing.
			return argument;
        }

		/// <summary>
		/// Getter for attribute Description.
        /// <para>
        /// Internal value of the Description is returned. 
        /// No check is performed.
        /// </para>
		/// </summary>
		/// <returns> Internal value of the Description</returns>
        private string GetDescription()
        {
			// This returns the field without any checks.
			return description;
        }

		/// <summary>
		/// Getter for attribute ImplementedToolConfiguration.
        /// <para>
        /// Internal value of the ImplementedToolConfiguration is returned. 
        /// No check is performed.
        /// </para>
		/// </summary>
		/// <returns> Internal value of the ImplementedToolConfiguration</returns>
        private string GetImplementedToolConfiguration()
        {
			// This returns ideConfig without any checks.
			return ideConfig;
        }

		/// <summary>
		/// Getter for attribute VersionControlConfiguration.
        /// <para>
        /// Internal value of the VersionControlConfiguration is returned. 
        /// No check is performed.
        /// </para>
		/// </summary>
		/// <returns> Internal value of the VersionControlConfiguration</returns>
        private string GetVersionControlConfiguration()
        {
			// This returns vcConfig without any checks.
			return vcConfig;
        }

		/// <summary>
		/// Getter for attribute WorkingDirectory.
        /// <para>
        /// Internal value of the WorkingDirectory is returned. 
        /// No check is performed.
        /// </para>
		/// </summary>
		/// <returns> Internal value of the WorkingDirectory</returns>
        private string GetWorkingDirectory()
        {
			// This returns workDir without any checks.
			return workDir;
        }

        /// <summary>
        /// ImplementedToolConfiguration
        /// </summary>
        /// <returns>Returns string.<br/></returns>

        [CategoryAttribute("Debug")]
        public string ImplementedToolConfiguration
        {
            get
            {
                string value;
                // The code-facing read uses OutputError. The boolean result is discarded.
                TryGetImplementedToolConfiguration(out value, ErrorHandlingEnum.OutputError, new EntityMessageContainer[0]);
                return value;
            }
            set
            {
                // The code-facing write uses OutputError. A failed check leaves ideConfig
                // unchanged.
                TrySetImplementedToolConfiguration(value, ErrorHandlingEnum.OutputError, new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// Property which is used by DSEdit
        /// </summary>
        [CategoryAttribute("Content")]
        public string ImplementedToolConfigurationGui
        {
            get
            {
                string value;
                // The GUI read clears any stored "ImplementedToolConfigurationGui" message.
                TryGetImplementedToolConfiguration(out value, ErrorHandlingEnum.ReturnDefaultValue, new EntityMessageContainer[0]); 
                return value;
            }
            set
            {
                // The GUI write clears old messages before checking the new value.
                TrySetImplementedToolConfiguration(value, ErrorHandlingEnum.ReturnDefaultValue, new EntityMessageContainer[0]); 
            }

        }

        /// <summary>
        /// Initializes the entity which was created by the regular constructor, calls <see cref="InitializeSubsettedRolls"/> when it is a EntityBase
        /// otherwise (when an inherited object is created) do nothing
        /// </summary>
        private void InitializeByConstructor()
        {
            // This runs only when the object is exactly IdeProjectConfig. For a subclass nothing
            // happens here, so a derived class is expected to run its own initialisation once its
            // own constructor has finished.
            if (GetType() == typeof(IdeProjectConfig))
            {    
                InitializeSubsettedRolls();
            }

            // MakePersistent is also limited to the exact type. It runs only after the subsetted
            // roles have been initialised, so the entity is made persistent with its roles already
            // set up.
            if (GetType() == typeof(IdeProjectConfig))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Calls first the method InitializeByORMapper of the base class, after that it calls <see cref="InitializeSubsettedRolls"/> when 
        /// it is a EntityBase otherwise (when an inherited object is created) do nothing
        /// </summary>
        public override void InitializeByORMapper()
        {
            // Call the base class initialization first!
            base.InitializeByORMapper();

            // The same exact-type rule as in InitializeByConstructor applies here. The base
            // initialisation runs first, then the roles of this class are set up, and only for a
            // plain IdeProjectConfig.
            if (GetType() == typeof(IdeProjectConfig))
            {    
                InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// initialize the private attributes with value from source object 
        /// </summary>
        /// <param name="source">source object</param>
        private void InitializePrimitivesForCopy(IdeProjectConfig source)
        {
            // Strings are immutable, so sharing the references with the source is enough for both
            // shallow and deep copies. Later changes on either object do not affect the other.
            argument = source.argument;
            description = source.description;
            ideConfig = source.ideConfig;
            vcConfig = source.vcConfig;
            workDir = source.workDir;
        }

        /// <summary>
		/// Setter for attribute Arguments.
        /// <para>
        /// The protected internal value of the Arguments is set to the new value without any further checks.
        /// <br/><br/>
        /// The public property setter calls beside other operations the protected property setter. 
        /// Each predefined property setter call the CheckSet-Method which checks the provided input value before it is set 
        /// within the (protected) changeState-method. The CheckSet-Method consider all items which are defined at sub-element DefaultGenerationItem. 
        /// If a property setter is called, the method CheckIsWriteable() is called automatically to check if the EntityObject is writeable. An object is only writeable in a specified state. 
        /// The private ChangeState method will throw a InvalidOperationException exception if the object's state is not "Changing", a "Created", "ReadyForCheckIn" or "ReadyForCheckOut". <br/>
        /// </para>
		/// </summary>
        /// <param name="value">New value which should be set</param>
        internal void SetArguments(string value)
        {
            // The != operator on strings compares by ordinal value, and null compares unequal to
            // "". Setting an equal value creates no undo entry and raises no change notification.
            // Setting null over "", or "" over null, counts as a change.
            if (argument != value)
            {
                // The undo command must be created while the field still holds the old value.
                // Creating it after the assignment would record the new value twice, and undo
                // would then restore nothing.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Arguments", argument, value);
                argument = value;
                // The notification carries the public property name "Arguments", not the
                // "ArgumentsGui" name used for error messages. It is raised after the field has
                // been updated, so listeners read the new value.
                NotifyPropertyChanged("Arguments");
            }
        }

        /// <summary>
		/// Setter for attribute Description.
        /// <para>
        /// The protected internal value of the Description is set to the new value without any further checks.
        /// <br/><br/>
        /// The public property setter calls beside other operations the protected property setter. 
        /// Each predefined property setter call the CheckSet-Method which checks the provided input value before it is set 
        /// within the (protected) changeState-method. The CheckSet-Method consider all items which are defined at sub-element DefaultGenerationItem. 
        /// If a property setter is called, the method CheckIsWriteable() is called automatically to check if the EntityObject is writeable. An object is only writeable in a specified state. 
        /// The private ChangeState method will throw a InvalidOperationException exception if the object's state is not "Changing", a "Created", "ReadyForCheckIn" or "ReadyForCheckOut". <br/>
        /// </para>
		/// </summary>
        /// <param name="value">New value which should be set</param>
        internal void SetDescription(string value)
        {
            // Ordinal comparison applies here too. An equal value leaves the undo stack and the
            // listeners untouched.
            if (description != value)
            {
                // The old value is captured for undo before the overwrite. The undo key
                // "Description" must match the property name passed to NotifyPropertyChanged.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Description", description, value);
                description = value;
                NotifyPropertyChanged("Description");
            }
        }

        /// <summary>
		/// Setter for attribute ImplementedToolConfiguration.
        /// <para>
        /// The protected internal value of the ImplementedToolConfiguration is set to the new value without any further checks.
        /// <br/><br/>
        /// The public property setter calls beside other operations the protected property setter. 
        /// Each predefined property setter call the CheckSet-Method which checks the provided input value before it is set 
        /// within the (protected) changeState-method. The CheckSet-Method consider all items which are defined at sub-element DefaultGenerationItem. 
        /// If a property setter is called, the method CheckIsWriteable() is called automatically to check if the EntityObject is writeable. An object is only writeable in a specified state. 
        /// The private ChangeState method will throw a InvalidOperationException exception if the object's state is not "Changing", a "Created", "ReadyForCheckIn" or "ReadyForCheckOut". <br/>
        /// </para>
		/// </summary>
        /// <param name="value">New value which should be set</param>
        internal void SetImplementedToolConfiguration(string value)
        {
            // A null value and an empty string count as different values here, so switching
            // between them is recorded as a change.
            if (ideConfig != value)
            {
                // The undo record is created before the field changes, for the same reason as in
                // SetArguments. The name "ImplementedToolConfiguration" is the public property
                // name, while the backing field is ideConfig.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "ImplementedToolConfiguration", ideConfig, value);
                ideConfig = value;
                NotifyPropertyChanged("ImplementedToolConfiguration");
            }
        }

        /// <summary>
		/// Setter for attribute VersionControlConfiguration.
        /// <para>
        /// The protected internal value of the VersionControlConfiguration is set to the new value without any further checks.
        /// <br/><br/>
        /// The public property setter calls beside other operations the protected property setter. 
        /// Each predefined property setter call the CheckSet-Method which checks the provided input value before it is set 
        /// within the (protected) changeState-method. The CheckSet-Method consider all items which are defined at sub-element DefaultGenerationItem. 
        /// If a property setter is called, the method CheckIsWriteable() is called automatically to check if the EntityObject is writeable. An object is only writeable in a specified state. 
        /// The private ChangeState method will throw a InvalidOperationException exception if the object's state is not "Changing", a "Created", "ReadyForCheckIn" or "ReadyForCheckOut". <br/>
        /// </para>
		/// </summary>
        /// <param name="value">New value which should be set</param>
        internal void SetVersionControlConfiguration(string value)
        {
            // If nothing changed, no undo command is created and no PropertyChanged event is
            // raised.
            if (vcConfig != value)
            {
                // The old value of vcConfig is recorded before the assignment so that undo can
                // restore it.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "VersionControlConfiguration", vcConfig, value);
                vcConfig = value;
                NotifyPropertyChanged("VersionControlConfiguration");
            }
        }

        /// <summary>
		/// Setter for attribute WorkingDirectory.
        /// <para>
        /// The protected internal value of the WorkingDirectory is set to the new value without any further checks.
        /// <br/><br/>
        /// The public property setter calls beside other operations the protected property setter. 
        /// Each predefined property setter call the CheckSet-Method which checks the provided input value before it is set 
        /// within the (protected) changeState-method. The CheckSet-Method consider all items which are defined at sub-element DefaultGenerationItem. 
        /// If a property setter is called, the method CheckIsWriteable() is called automatically to check if the EntityObject is writeable. An object is only writeable in a specified state. 
        /// The private ChangeState method will throw a InvalidOperationException exception if the object's state is not "Changing", a "Created", "ReadyForCheckIn" or "ReadyForCheckOut". <br/>
        /// </para>
		/// </summary>
        /// <param name="value">New value which should be set</param>
        internal void SetWorkingDirectory(string value)
        {
            // An equal value is a no-op. Only a real difference creates an undo entry and a
            // notification.
            if (workDir != value)
            {
                // The old value of workDir is recorded before the assignment so that undo can
                // restore it.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "WorkingDirectory", workDir, value);
                workDir = value;
                NotifyPropertyChanged("WorkingDirectory");
            }
        }

        /// <summary>
        /// Performs a shallow copy, calls internally InitializeShallowCopy
        /// </summary>
        /// <returns>A copy of the object</returns>
        public override object ShallowCopy()
        {
            // ShallowCopy passes a null copy protocol, so the base copy constructor must accept
            // null here.
            IdeProjectConfig copy = new IdeProjectConfig(this, CopyKind.ShallowCopy, null);
            // The copy constructor has already copied the fields. InitializeShallowCopy is given
            // the source, and the new object is returned only after that step.
            copy.InitializeShallowCopy(this);
            return copy;
        }

		/// <summary>
        /// Tries to get a valid value for attribute Arguments
        /// <para><b>The method uses always the getter of the property itself.</b></para>
        /// <para>
        /// Before the stored value is returned, the getter method uses the check method <see cref="CheckGetArguments"/> to check if it is allowed to get the property value at all. 
        /// If the check gives an error, the property will not be returned. Instead, a default value will be returned. 
        /// It is also possible that the check method itself manipulates the value of the property (e. g. rounding or value range adaption).
        /// </para>
		/// </summary>
        /// <param name="value">Value of the property. Is null if the getter failed (return false)</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (return default value, add entity message to errorMessages collection, throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (return default value and remove error from errorMessage collection)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (just return value + errorMessage)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
         private bool TryGetArguments(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
			bool ok = true;
            // With the shown check, this branch is always taken. The value returned can still be
            // null when the field has never been set.
            if (CheckGetArguments(errorHandling, messages))
			{
				value = GetArguments();
			}
			else
			{
				ok = false;
				// The out parameter must be assigned on every path. Null marks a failed read,
				// which the caller cannot tell apart from an unset field.
				value = null;
			}
            return (ok);
        }
        
        /// <summary>
        /// Tries to get a valid value for property <see cref="Arguments"/> which is always uses the property internally. 
        /// ErrorHandlingEnum.ReturnErrors is used, see see <a href="Checking Setters and Getters">FAQ</a> section
        /// <para>
        /// Before the stored value is returned, the getter method uses the check method <see cref="CheckGetArguments"/> to check if it is allowed to get the property value at all. 
        /// If the check gives an error, the property will not be returned. Instead, a default value will be returned. 
        /// It is also possible that the check method itself manipulates the value of the property (e. g. rounding or value range adaption).
        /// </para>
        /// </summary>
        /// <param name="value">Value of the property. Is null if the getter failed (return false)</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        public bool TryGetArguments(out string value, params EntityMessageContainer[] messages)
        {
            // This is the public read and uses ReturnErrors. The boolean result tells whether the
            // out value is valid.
            return TryGetArguments(out value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
        /// Tries to get a valid value for attribute Description
        /// <para><b>The method uses always the getter of the property itself.</b></para>
        /// <para>
        /// Before the stored value is returned, the getter method uses the check method <see cref="CheckGetDescription"/> to check if it is allowed to get the property value at all. 
        /// If the check gives an error, the property will not be returned. Instead, a default value will be returned. 
        /// It is also possible that the check method itself manipulates the value of the property (e. g. rounding or value range adaption).
        /// </para>
		/// </summary>
        /// <param name="value">Value of the property. Is null if the getter failed (return false)</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (return default value, add entity message to errorMessages collection, throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (return default value and remove error from errorMessage collection)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (just return value + errorMessage)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
         private bool TryGetDescription(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
			bool ok = true;
            // With the shown check, the read always succeeds. A null result only means Description
            // is unset.
            if (CheckGetDescription(errorHandling, messages))
			{
				value = GetDescription();
			}
			else
			{
				ok = false;
				// Null here means the read failed.
				value = null;
			}
            return (ok);
        }
        
        /// <summary>
        /// Tries to get a valid value for property <see cref="Description"/> which is always uses the property internally. 
        /// ErrorHandlingEnum.ReturnErrors is used, see see <a href="Checking Setters and Getters">FAQ</a> section
        /// <para>
        /// Before the stored value is returned, the getter method uses the check method <see cref="CheckGetDescription"/> to check if it is allowed to get the property value at all. 
        /// If the check gives an error, the property will not be returned. Instead, a default value will be returned. 
        /// It is also possible that the check method itself manipulates the value of the property (e. g. rounding or value range adaption).
        /// </para>
        /// </summary>
        /// <param name="value">Value of the property. Is null if the getter failed (return false)</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        public bool TryGetDescription(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetDescription(out value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
        /// Tries to get a valid value for attribute ImplementedToolConfiguration
        /// <para><b>The method uses always the getter of the property itself.</b></para>
        /// <para>
        /// Before the stored value is returned, the getter method uses the check method <see cref="CheckGetImplementedToolConfiguration"/> to check if it is allowed to get the property value at all. 
        /// If the check gives an error, the property will not be returned. Instead, a default value will be returned. 
        /// It is also possible that the check method itself manipulates the value of the property (e. g. rounding or value range adaption).
        /// </para>
		/// </summary>
        /// <param name="value">Value of the property. Is null if the getter failed (return false)</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (return default value, add entity message to errorMessages collection, throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (return default value and remove error from errorMessage collection)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (just return value + errorMessage)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
         private bool TryGetImplementedToolConfiguration(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
			bool ok = true;
            // With the shown check, the read always succeeds.
            if (CheckGetImplementedToolConfiguration(errorHandling, messages))
			{
				value = GetImplementedToolConfiguration();
			}
			else
			{
				ok = false;
				// Null here means the read failed.
				value = null;
			}
            return (ok);
        }
        
        /// <summary>
        /// Tries to get a valid value for property <see cref="ImplementedToolConfiguration"/> which is always uses the property internally. 
        /// ErrorHandlingEnum.ReturnErrors is used, see see <a href="Checking Setters and Getters">FAQ</a> section
        /// <para>
        /// Before the stored value is returned, the getter method uses the check method <see cref="CheckGetImplementedToolConfiguration"/> to check if it is allowed to get the property value at all. 
        /// If the check gives an error, the property will not be returned. Instead, a default value will be returned. 
        /// It is also possible that the check method itself manipulates the value of the property (e. g. rounding or value range adaption).
        /// </para>
        /// </summary>
        /// <param name="value">Value of the property. Is null if the getter failed (return false)</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        public bool TryGetImplementedToolConfiguration(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetImplementedToolConfiguration(out value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
        /// Tries to get a valid value for attribute VersionControlConfiguration
        /// <para><b>The method uses always the getter of the property itself.</b></para>
        /// <para>
        /// Before the stored value is returned, the getter method uses the check method <see cref="CheckGetVersionControlConfiguration"/> to check if it is allowed to get the property value at all. 
        /// If the check gives an error, the property will not be returned. Instead, a default value will be returned. 
        /// It is also possible that the check method itself manipulates the value of the property (e. g. rounding or value range adaption).
        /// </para>
		/// </summary>
        /// <param name="value">Value of the property. Is null if the getter failed (return false)</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (return default value, add entity message to errorMessages collection, throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (return default value and remove error from errorMessage collection)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (just return value + errorMessage)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
         private bool TryGetVersionControlConfiguration(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
			bool ok = true;
            // With the shown check, the read always succeeds.
            if (CheckGetVersionControlConfiguration(errorHandling, messages))
			{
				value = GetVersionControlConfiguration();
			}
			else
			{
				ok = false;
				// Null here means the read failed.
				value = null;
			}
            return (ok);
        }
        
        /// <summary>
        /// Tries to get a valid value for property <see cref="VersionControlConfiguration"/> which is always uses the property internally. 
        /// ErrorHandlingEnum.ReturnErrors is used, see see <a href="Checking Setters and Getters">FAQ</a> section
        /// <para>
        /// Before the stored value is returned, the getter method uses the check method <see cref="CheckGetVersionControlConfiguration"/> to check if it is allowed to get the property value at all. 
        /// If the check gives an error, the property will not be returned. Instead, a default value will be returned. 
        /// It is also possible that the check method itself manipulates the value of the property (e. g. rounding or value range adaption).
        /// </para>
        /// </summary>
        /// <param name="value">Value of the property. Is null if the getter failed (return false)</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        public bool TryGetVersionControlConfiguration(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetVersionControlConfiguration(out value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
        /// Tries to get a valid value for attribute WorkingDirectory
        /// <para><b>The method uses always the getter of the property itself.</b></para>
        /// <para>
        /// Before the stored value is returned, the getter method uses the check method <see cref="CheckGetWorkingDirectory"/> to check if it is allowed to get the property value at all. 
        /// If the check gives an error, the property will not be returned. Instead, a default value will be returned. 
        /// It is also possible that the check method itself manipulates the value of the property (e. g. rounding or value range adaption).
        /// </para>
		/// </summary>
        /// <param name="value">Value of the property. Is null if the getter failed (return false)</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (return default value, add entity message to errorMessages collection, throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (return default value and remove error from errorMessage collection)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (just return value + errorMessage)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
         private bool TryGetWorkingDirectory(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
			bool ok = true;
            // With the shown check, the read always succeeds.
            if (CheckGetWorkingDirectory(errorHandling, messages))
			{
				value = GetWorkingDirectory();
			}
			else
			{
				ok = false;
				// Null here means the read failed.
				value = null;
			}
            return (ok);
        }
        
        /// <summary>
        /// Tries to get a valid value for property <see cref="WorkingDirectory"/> which is always uses the property internally. 
        /// ErrorHandlingEnum.ReturnErrors is used, see see <a href="Checking Setters and Getters">FAQ</a> section
        /// <para>
        /// Before the stored value is returned, the getter method uses the check method <see cref="CheckGetWorkingDirectory"/> to check if it is allowed to get the property value at all. 
        /// If the check gives an error, the property will not be returned. Instead, a default value will be returned. 
        /// It is also possible that the check method itself manipulates the value of the property (e. g. rounding or value range adaption).
        /// </para>
        /// </summary>
        /// <param name="value">Value of the property. Is null if the getter failed (return false)</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false. The out parameter always contains the property value</returns>
        public bool TryGetWorkingDirectory(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetWorkingDirectory(out value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
        /// Tries to set Arguments
        /// <para><b>The method uses always the setter of the property itself.</b></para>
        /// </summary>
        /// <param name="value">New value to set</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (remove error from errorMessage collection and set property if check passed)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (set property if check passed)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false</returns>
         private bool TrySetArguments(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            // The field changes only when the entity is writeable and the length check passes. On
            // failure, the old value stays and false is returned, with no undo entry or
            // notification.
            if (CheckSetArguments(value, errorHandling, messages))
			{
				// The value has already passed the checks, so SetArguments assigns it without
				// checking again.
				SetArguments(value);
			}
			else
			{
				ok = false;
			}
            return (ok);
        }
        
        /// <summary>
        /// Tries to set the property <see cref="Arguments"/> 
        /// ErrorHandlingEnum.ReturnErrors is used, see see <a href="Checking Setters and Getters">FAQ</a> section
        /// </summary>
        /// <param name="value">New value to set</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false</returns>
        public bool TrySetArguments(string value,  params EntityMessageContainer[] messages)
        {
            // This is the public write and uses ReturnErrors. False means the value was not
            // stored.
            return TrySetArguments(value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
        /// Tries to set Description
        /// <para><b>The method uses always the setter of the property itself.</b></para>
        /// </summary>
        /// <param name="value">New value to set</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (remove error from errorMessage collection and set property if check passed)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (set property if check passed)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false</returns>
         private bool TrySetDescription(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            // The field changes only when the entity is writeable and the length check passes. On
            // failure, the old value stays and false is returned.
            if (CheckSetDescription(value, errorHandling, messages))
			{
				SetDescription(value);
			}
			else
			{
				ok = false;
			}
            return (ok);
        }
        
        /// <summary>
        /// Tries to set the property <see cref="Description"/> 
        /// ErrorHandlingEnum.ReturnErrors is used, see see <a href="Checking Setters and Getters">FAQ</a> section
        /// </summary>
        /// <param name="value">New value to set</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false</returns>
        public bool TrySetDescription(string value,  params EntityMessageContainer[] messages)
        {
            // This is the public write and uses ReturnErrors. False means Description was not
            // changed.
            return TrySetDescription(value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
        /// Tries to set ImplementedToolConfiguration
        /// <para><b>The method uses always the setter of the property itself.</b></para>
        /// </summary>
        /// <param name="value">New value to set</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (remove error from errorMessage collection and set property if check passed)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (set property if check passed)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false</returns>
         private bool TrySetImplementedToolConfiguration(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            // The field changes only when the entity is writeable and the length check passes. On
            // failure, the old value stays and false is returned.
            if (CheckSetImplementedToolConfiguration(value, errorHandling, messages))
			{
				SetImplementedToolConfiguration(value);
			}
			else
			{
				ok = false;
			}
            return (ok);
        }
        
        /// <summary>
        /// Tries to set the property <see cref="ImplementedToolConfiguration"/> 
        /// ErrorHandlingEnum.ReturnErrors is used, see see <a href="Checking Setters and Getters">FAQ</a> section
        /// </summary>
        /// <param name="value">New value to set</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false</returns>
        public bool TrySetImplementedToolConfiguration(string value,  params EntityMessageContainer[] messages)
        {
            // This is the public write and uses ReturnErrors. False means the value was not
            // stored.
            return TrySetImplementedToolConfiguration(value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
        /// Tries to set VersionControlConfiguration
        /// <para><b>The method uses always the setter of the property itself.</b></para>
        /// </summary>
        /// <param name="value">New value to set</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (remove error from errorMessage collection and set property if check passed)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (set property if check passed)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false</returns>
         private bool TrySetVersionControlConfiguration(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            // The field changes only when the entity is writeable and the length check passes. On
            // failure, the old value stays and false is returned.
            if (CheckSetVersionControlConfiguration(value, errorHandling, messages))
			{
				SetVersionControlConfiguration(value);
			}
			else
			{
				ok = false;
			}
            return (ok);
        }
        
        /// <summary>
        /// Tries to set the property <see cref="VersionControlConfiguration"/> 
        /// ErrorHandlingEnum.ReturnErrors is used, see see <a href="Checking Setters and Getters">FAQ</a> section
        /// </summary>
        /// <param name="value">New value to set</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false</returns>
        public bool TrySetVersionControlConfiguration(string value,  params EntityMessageContainer[] messages)
        {
            // This is the public write and uses ReturnErrors. False means the value was not
            // stored.
            return TrySetVersionControlConfiguration(value, ErrorHandlingEnum.ReturnErrors, messages);
        }

		/// <summary>
        /// Tries to set WorkingDirectory
        /// <para><b>The method uses always the setter of the property itself.</b></para>
        /// </summary>
        /// <param name="value">New value to set</param>
        /// <param name="errorHandling">How to handle errors occurring during the check, e. g. user input to long
        /// <para>ErrorHandlingEnum.OutputError = 0 (throwing an exception and do not set property)</para>
        /// <para>ErrorHandlingEnum.ReturnDefaultValue = 1 (remove error from errorMessage collection and set property if check passed)</para>
        /// <para>ErrorHandlingEnum.ReturnErrors = 2 (set property if check passed)</para></param>
		/// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
		/// <returns>True, when check was successful else false</returns>
         private bool TrySetWorkingDirectory(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            // The field changes only when the entity is writeable and the length check passes. On
            // failure, the old value stays and false is returned.
            if (CheckSetWorkingDirectory(value, errorHandling, messages))
			{
				SetWorkingDirectory(value);
			}
			else
			{
				ok = false;
			}
            return (ok);
        }
        
        /// <summary>
        /// Tries to set the property <see cref="WorkingDirectory"/> 
        /// ErrorHandlingEnum.ReturnErrors is used, see see <a href="Checking Setters and Getters">FAQ</a> section
        /// </summary>
        /// <param name="value">New value to set</param>
        /// <param name="messages">Any number of message container, if empty, same as EntityMessageCollection.Empty</param>
        /// <returns>True, when check was successful else false</returns>
        public bool TrySetWorkingDirectory(string value,  params EntityMessageContainer[] messages)
        {
            // This is the public write and uses ReturnErrors. False means the value was not
            // stored.
            return TrySetWorkingDirectory(value, ErrorHandlingEnum.ReturnErrors, messages);
        }

        /// <summary>
        /// VersionControlConfiguration
        /// </summary>
        /// <returns>Returns string.<br/></returns>

        [CategoryAttribute("Debug")]
        public string VersionControlConfiguration
        {
            get
            {
                string value;
                // The code-facing read uses OutputError. The boolean result is discarded.
                TryGetVersionControlConfiguration(out value, ErrorHandlingEnum.OutputError, new EntityMessageContainer[0]);
                return value;
            }
            set
            {
                // The code-facing write uses OutputError. A failed check leaves vcConfig
                // unchanged.
                TrySetVersionControlConfiguration(value, ErrorHandlingEnum.OutputError, new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// Property which is used by DSEdit
        /// </summary>
        [CategoryAttribute("Content")]
        public string VersionControlConfigurationGui
        {
            get
            {
                string value;
                // The GUI read clears any stored "VersionControlConfigurationGui" message.
                TryGetVersionControlConfiguration(out value, ErrorHandlingEnum.ReturnDefaultValue, new EntityMessageContainer[0]); 
                return value;
            }
            set
            {
                // The GUI write clears old messages before checking the new value.
                TrySetVersionControlConfiguration(value, ErrorHandlingEnum.ReturnDefaultValue, new EntityMessageContainer[0]); 
            }

        }

        /// <summary>
        /// WorkingDirectory
        /// </summary>
        /// <returns>Returns string.<br/></returns>

        [CategoryAttribute("Debug")]
        public string WorkingDirectory
        {
            get
            {
                string value;
                // The code-facing read uses OutputError. The boolean result is discarded.
                TryGetWorkingDirectory(out value, ErrorHandlingEnum.OutputError, new EntityMessageContainer[0]);
                return value;
            }
            set
            {
                // The code-facing write uses OutputError. A failed check leaves workDir unchanged.
                TrySetWorkingDirectory(value, ErrorHandlingEnum.OutputError, new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// Property which is used by DSEdit
        /// </summary>
        [CategoryAttribute("Content")]
        public string WorkingDirectoryGui
        {
            get
            {
                string value;
                // The GUI read clears any stored "WorkingDirectoryGui" message.
                TryGetWorkingDirectory(out value, ErrorHandlingEnum.ReturnDefaultValue, new EntityMessageContainer[0]); 
                return value;
            }
            set
            {
                // The GUI write clears old messages before checking the new value.
                TrySetWorkingDirectory(value, ErrorHandlingEnum.ReturnDefaultValue, new EntityMessageContainer[0]); 
            }

        }
    }
}
