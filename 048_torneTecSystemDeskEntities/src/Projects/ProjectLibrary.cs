using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.CodeDom;
using torneTec.SystemDesk;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Projects.Messages;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.Common.MessageHandler;
using ProjectsProperties = torneTec.SystemDesk.Entities.Properties.ProjectsProperties;
using ORI = torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize;

namespace torneTec.SystemDesk.Entities.Projects
    {
    /// <summary>
    ///  Container for all project data types of an implementation model. A Project Library is the root of all exchangeable SystemDesk models. Libraries are exchangeable with other SystemDesk users.
    /// </summary>
    [Serializable]
    [NotificationDelegation("Root", "Owner")]
	public class ProjectLibrary: LibraryFolder
        {
        #region PredefinedDataTypeLibraryFolder Codehelpers

        /// <summary>
        /// Key under which errors for the predefined folder are stored in PropertyErrorMessages. It
        /// is used by both the get checks and the set checks.
        /// </summary>
        private const string PredefinedDataTypeLibraryFolderPropertyName = "PredefinedDataTypeLibraryFolderGui";
        

        #endregion


        #region Root Codehelpers

        /// <summary>
        /// Key for stored Root errors, shared by the get checks and the set checks.
        /// </summary>
        private const string RootPropertyName = "RootGui";
        

        #endregion


        #region QualifiedName Codehelpers

        /// <summary>
        /// Key for stored QualifiedName errors.
        /// </summary>
        private const string QualifiedNamePropertyName = "QualifiedNameGui";
        

        #endregion

        private LibraryFolder predefinedDataTypeLibraryFolder;
        private Guid predefinedDataTypeLibraryFolderId;
        private ulong libraryVersion;

        /// <summary>
        /// The newest local version of the library's elements; a system value whose version equals
        /// it is in sync with the library.
        /// </summary>
        public ulong LibraryVersion
        {
            get { return this.libraryVersion; }
            set { this.libraryVersion = value; }
        }

        #region Name GUI Codehandler

        /// <summary>
        /// Gets or set the value of the <see cref="Name"/>.
        /// </summary>
        /// <value>
		/// The value of the <see cref="Name"/>.
		/// </value>
        [ReadOnly(true), GlobalizedCategory("General")]
        public override string NameGui 
            { 
            get
                {
                // The name is fixed, so the setter ignores any value without notice. Use
                // TrySetName to get a failure result.
                return base.NameGui;
                }
            set
                {
        		// Cannot set. This is a readonly property.
                }
            }

        /// <summary>
        /// Checks whether the property value of <see cref="Name"/> can be set to the given <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The value that shall be used to check the setter of <see cref="Name"/>.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns <c>true</c> if the check successfully completes; otherwise, it returns <c>false</c>.</returns>
		public override bool CheckSetName(string value, params EntityMessageContainer[] messages)
            {
            bool result = false;
            // Only the first container receives the message, and no message is produced when none
            // is passed. The check fails in either case.
            if (messages != null && messages.Length > 0) 
                {
                messages[0].AddMessage(new SetNotPossibleErrorMessage(value));
                }
            return result;
            }

        /// <summary>
        /// Checks whether the property value of <see cref="Name"/> can be set.
        /// </summary>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns <c>true</c> if the check successfully completes; otherwise, it returns <c>false</c>.</returns>
        public override bool CheckSetName(params EntityMessageContainer[] messages)
            {
            // Setting the name is never allowed, even without a candidate value.
            return false;
            }

        /// <summary>
        /// Tries to set the property value of <see cref="Name"/> to the given <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The value that shall be used to set <see cref="Name"/>.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns <c>true</c> if the call successfully completes; otherwise, it returns <c>false</c>.</returns>
		public override bool TrySetName(string value, params EntityMessageContainer[] messages)
            {
            bool result = false;
            // CheckSetName always returns false, so this method never changes the name and always
            // returns false.
            if (!CheckSetName(value, messages))
                {
                return false;
                }
            return result;
            }
		#endregion

        #region Icon Codehandler
        /// <summary>
        /// Gets the collection of all associated <see cref="System.Drawing.Image">Image </see> objects.
        /// </summary>
        [Category("Debug")]
        public override EntityImageDictionary EntityImages 
            { 
            get
                {
                // Adds this type's icons to the base dictionary, so the result contains both the
                // inherited entries and DefaultIcon.
                return base.EntityImages.AddRange(AllIcons);
                }
            }

        /// <summary>
        /// Gets the default value that will be displayed for an unset <see cref="System.Drawing.Image">Image </see>.
        /// </summary>
        [Category("Debug")]
        public override KeyValuePair<string, Image> DefaultImageInformation
            {
            get
                {
                // An unset image falls back to the library's default icon.
                return DefaultIcon;
                }
            }
        #endregion

        #region LibraryFolderOwner Codehandler

        /// <summary>
        /// Gets or set the value of the <see cref="LibraryFolderOwner"/>.
        /// </summary>
        /// <value>
		/// The value of the <see cref="LibraryFolderOwner"/>.
		/// </value>
        [Category("Debug")]
        public override LibraryFolder LibraryFolderOwner
            { 
            get
                {
                // A project library is the top of the folder tree and has no parent folder. Its
                // owner is the Project, reached through Root.
                return null;
                }
            // Assignments are ignored, so the value read back is always null.
            set
                {
        		// do nothing
                }
            }

        /// <summary>
        /// Checks whether the property value of <see cref="LibraryFolderOwner"/> can be set to the given <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The value that shall be used to check the setter of <see cref="LibraryFolderOwner"/>.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns <c>true</c> if the check successfully completes; otherwise, it returns <c>false</c>.</returns>
		public override bool CheckSetLibraryFolderOwner(LibraryFolder value, params EntityMessageContainer[] messages)
            {
            bool result = false;
            if (messages != null && messages.Length > 0) 
               {
                // A null candidate is reported with a null text instead of calling ToString on it.
                messages[0].AddMessage(new SetNotPossibleErrorMessage(value != null ? value.ToString() : null));
                }
            return result;
            }

        /// <summary>
        /// Tries to set the property value of <see cref="LibraryFolderOwner"/> to the given <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The value that shall be used to set <see cref="LibraryFolderOwner"/>.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns <c>true</c> if the call successfully completes; otherwise, it returns <c>false</c>.</returns>
		public override bool TrySetLibraryFolderOwner(LibraryFolder value, params EntityMessageContainer[] messages)
            {
            bool result = false;
            // The check always fails, so this method always returns false and leaves the owner
            // unchanged.
            if (!CheckSetLibraryFolderOwner(value, messages))
                {
                return false;
                }
            return result;
            }
		#endregion

        #region QualifiedName Codehelpers

        private Pathname GetQualifiedName() 
            {
            // The qualified name is the owning project's qualified name with this library's Name
            // appended as one more segment. For example, a project path with segments [P] and a
            // library named L gives [P, L]. This call needs Root to be non-null.
            return Root.QualifiedName.AppendPathSegment(Name);
            }  
  
        #endregion


        #region constructors
        public ProjectLibrary(ORI init)
            : base(init)
            {
            Initialize();
            }

        /// <summary>
		/// Default constructor
		/// </summary>
		public ProjectLibrary()
			{
            // The built-in folder is created only in the default constructor. The ORI constructor
            // and the copy constructor take the folder from the mapper or from the source instead.
            LibraryFolder predefinedDataTypeLibraryFolderTemp = new LibraryFolder();
		    // Marks the folder as the predefined one before its owner and name are set.
		    predefinedDataTypeLibraryFolderTemp.IsPredefinedLibraryFolder = true;
			// The owner is set to this library before the folder is stored in the field, so the
			// folder already knows its owner when roles are registered.
			predefinedDataTypeLibraryFolderTemp.LibraryFolderOwner = this;
            predefinedDataTypeLibraryFolderTemp.Name = "torneTecPredefinedDataTypes";
            this.predefinedDataTypeLibraryFolder = predefinedDataTypeLibraryFolderTemp;

		    // Must run after the field assignment, because InitializeByConstructor registers the
		    // field's folder as an owned entity.
		    InitializeByConstructor();
			}

        /// <summary>
        /// Core copy implementation
        /// </summary>
        /// <param name="copyKind">The copy kind.</param>
        /// <param name="source">The source.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected ProjectLibrary(ProjectLibrary source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
            {
            // Only DeepCopy and ShallowCopy are accepted. Any other CopyKind value throws before
            // the owner update runs.
            switch (copyKind)
                {
                case CopyKind.DeepCopy:
                    if (source.predefinedDataTypeLibraryFolder != null)
                        {
                        // The deep copy passes the same protocol down, so the folder is mapped
                        // once together with the rest of the copied graph.
                        this.predefinedDataTypeLibraryFolder = source.predefinedDataTypeLibraryFolder.DeepCopy(copyProtocol) as LibraryFolder;
                        }
                    else
                        {
                        this.predefinedDataTypeLibraryFolder = null;
                        }
                    InitializeForDeepCopy(source, copyProtocol);
                    break;

                case CopyKind.ShallowCopy:
                    if (source.predefinedDataTypeLibraryFolder != null)
                        {
                        this.predefinedDataTypeLibraryFolder = source.predefinedDataTypeLibraryFolder.ShallowCopy() as LibraryFolder;
                        }
                    else
                        {
                        this.predefinedDataTypeLibraryFolder = null;
                        }
                    InitializeForShallowCopy(source);
                    break;

                default:
                    // The message names the rejected value, for example "5 is not a valid enum for
                    // CopyKind" when an undefined value is cast to the enum.
                    string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(msg);
                }
            // Runs for both deep and shallow copies, after the folder field is filled. This points
            // the copied folder's owner at the new library instead of the source. If the folder is
            // null, the call receives null.
            UpdateOwnerAfterCopy(predefinedDataTypeLibraryFolder);
            }
		#endregion

		#region PredefinedDataTypeLibraryFolder implementation

        #region PredefinedDataTypeLibraryFolder

        /// <summary>
        /// Gets or sets the value of the <see cref="PredefinedDataTypeLibraryFolder"/>.
        /// </summary> 
        /// <value>
        /// The value of the <see cref="PredefinedDataTypeLibraryFolder"/>.
        /// </value>
        public LibraryFolder PredefinedDataTypeLibraryFolder
			{
			get
                {
                LibraryFolder result;
                // The property getter uses SetErrorMessage, while the public Try and Check
                // overloads use ThrowErrorMessage. Failures through the property are therefore
                // recorded rather than thrown, and the getter then returns null.
                this.TryGetPredefinedDataTypeLibraryFolder(out result, ErrorHandlingEnum.SetErrorMessage);
                return result; 
                }
			set
                {
                // A failed check leaves the field unchanged, and the property setter gives the
                // caller no signal of that failure.
                this.TrySetPredefinedDataTypeLibraryFolder(value, ErrorHandlingEnum.SetErrorMessage);
                }
			}

        /// <summary>
        /// The actual getter method of the property.
        /// </summary>
        /// <returns>The value of the property.</returns>
        private LibraryFolder GetPredefinedDataTypeLibraryFolder()
			{
			return predefinedDataTypeLibraryFolder;
			}
        /// <summary>
        /// The actual setter method of the property.
        /// </summary>
        /// <param name="value">The new value of the property to set.</param>
        internal void SetPredefinedDataTypeLibraryFolder(LibraryFolder value)
			{
			// Notifies only on a real reference change. Setting the same folder again raises no
			// PropertyChanged event.
			if ( predefinedDataTypeLibraryFolder != value)
                {
                predefinedDataTypeLibraryFolder = value;
                NotifyPropertyChanged("PredefinedDataTypeLibraryFolder");
				}
			}
		/// <summary>
        /// Tries to set the <see cref="PredefinedDataTypeLibraryFolder"/> to the given <paramref name="value" />.
        /// </summary>
        /// <param name="value">The value to set the property to.</param>
		/// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating the success of the requested action. If an error occurred the return value is <c>false</c> otherwise it is <c>true</c>.</returns>
        /// <remarks>
        /// For other error handling you have to use the other overloads.
        ///
        /// The function fails if
        /// <list type="bullet">
        /// <item>setting the property is not allowed because of consistency conditions.</item>
        /// </list>
        /// </remarks>
        private bool TrySetPredefinedDataTypeLibraryFolder(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
			bool result = true;
			if(this.CheckSetPredefinedDataTypeLibraryFolder(value, errorHandling, messages))
				{

				SetPredefinedDataTypeLibraryFolder(value);
				} else {
				result = false;
				}
			return result;
			}

        /// <summary>
        /// Tries to set the <see cref="PredefinedDataTypeLibraryFolder"/> to the given <paramref name="value" />.
        /// </summary>
        /// <param name="value">The value to set the property to.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating the success of the requested action. If an error occurred the return value is <c>false</c> otherwise it is <c>true</c>.</returns>
        /// <remarks>
        /// If you want to test only, whether the call succeeds, you can use <c>Check</c> instead.
        /// For other error handling you have to use the other overloads.
        ///
        /// The function fails if
        /// <list type="bullet">
        /// <item>setting the property is not allowed because of consistency conditions.</item>
        /// </list>
        /// </remarks>
        public bool TrySetPredefinedDataTypeLibraryFolder(LibraryFolder value, params EntityMessageContainer[] messages)
			{
			return TrySetPredefinedDataTypeLibraryFolder(value, ErrorHandlingEnum.ThrowErrorMessage, messages);
			}

		/// <summary>
		/// Handles the internal consistency check aspects for the <c>CheckSetPredefinedDataTypeLibraryFolder</c>-methods
		/// </summary>
        /// <param name="value">The value to set the property to.</param>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        internal bool InternalCheckSetPredefinedDataTypeLibraryFolder(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
            bool result = true;
            return result;
			}


        /// <summary>
        /// Checks whether the property value of <see cref="PredefinedDataTypeLibraryFolder"/> can be set to the given <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The value that shall be used to check the setter of <see cref="PredefinedDataTypeLibraryFolder"/>.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns <c>true</c> if the check successfully completes; otherwise, it returns <c>false</c>.</returns>
        public bool CheckSetPredefinedDataTypeLibraryFolder(LibraryFolder value, params EntityMessageContainer[] messages)
            {
            return CheckSetPredefinedDataTypeLibraryFolder(value, ErrorHandlingEnum.ThrowErrorMessage, messages);
            }

        /// <summary>
        /// Checks whether the property value of <see cref="PredefinedDataTypeLibraryFolder" /> can be set to the specified <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The value that shall be used to check the setter of <see cref="PredefinedDataTypeLibraryFolder"/>.</param>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        internal bool CheckSetPredefinedDataTypeLibraryFolder(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            // With ResetErrorMessage, the stored error for this property is removed before the
            // checks run again. The key is the "...Gui" name, not the property name.
            if (errorHandling == ErrorHandlingEnum.ResetErrorMessage)
                {
                 PropertyErrorMessages.Remove(PredefinedDataTypeLibraryFolderPropertyName);
                }
            // The write check comes first. A read-only entity fails before the folder checks are
            // evaluated.
            bool result = CheckIsWriteable(errorHandling, messages)
                    && CheckPredefinedDataTypeLibraryFolder(errorHandling, messages)
                    && InternalCheckSetPredefinedDataTypeLibraryFolder(value, errorHandling, messages);
            return result;
			}

        #endregion

        #region PredefinedDataTypeLibraryFolder

        /// <summary>
        /// Tries to get the <see cref="PredefinedDataTypeLibraryFolder"/> and returns whether the retrieval has been successful.
        /// </summary>
        /// <param name="value">The value the <see cref="PredefinedDataTypeLibraryFolder"/> has.</param>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating the success of the requested action. If an error occurred the return value is c<c>false</c> otherwise it is <c>true</c>.</returns>
        private bool TryGetPredefinedDataTypeLibraryFolder(out LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            bool result = true;
            if(this.CheckGetPredefinedDataTypeLibraryFolder(errorHandling, messages))
                {
                value = GetPredefinedDataTypeLibraryFolder();
                }
            else
                {
                result = false;
                // On a failed check, the out value is null and the result is false.
                value = null;
                }
            return result;
            }

        /// <summary>
        /// Tries to get the <see cref="PredefinedDataTypeLibraryFolder"/> and returns whether the retrieval has been successful.
        /// </summary>
        /// <param name="value">The value the <see cref="PredefinedDataTypeLibraryFolder"/> has.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating the success of the requested action. If an error occurred the return value is <c>false</c> otherwise it is <c>true</c>.</returns>
        public bool TryGetPredefinedDataTypeLibraryFolder(out LibraryFolder value, params EntityMessageContainer[] messages)
            {
			return TryGetPredefinedDataTypeLibraryFolder(out value, ErrorHandlingEnum.ThrowErrorMessage, messages);
            }

        /// <summary>
        /// Handles the internal consistency check aspects for the <c>CheckGetPredefinedDataTypeLibraryFolder</c>-methods
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        internal bool InternalCheckGetPredefinedDataTypeLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            bool result = true;
            return result;
            }

        /// <summary>
        /// Checks whether the property value of <see cref="PredefinedDataTypeLibraryFolder"/> can be retrieved successfully.
        /// </summary>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        public bool CheckGetPredefinedDataTypeLibraryFolder(params EntityMessageContainer[] messages)
            {
            return CheckGetPredefinedDataTypeLibraryFolder(ErrorHandlingEnum.ThrowErrorMessage, messages);
            }

        /// <summary>
        /// Checks whether the property value of <see cref="PredefinedDataTypeLibraryFolder"/> can be retrieved successfully.
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        internal bool CheckGetPredefinedDataTypeLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            if (errorHandling == ErrorHandlingEnum.ResetErrorMessage)
                {
                 PropertyErrorMessages.Remove(PredefinedDataTypeLibraryFolderPropertyName);
                }
            bool result = CheckPredefinedDataTypeLibraryFolder(errorHandling, messages)
                    && InternalCheckGetPredefinedDataTypeLibraryFolder(errorHandling, messages);
            return result;
            }
        #endregion

        #region PredefinedDataTypeLibraryFolder _consistency_check
        /// <summary>
        /// Handles the global consistency check aspects for the <c>CheckPredefinedDataTypeLibraryFolder</c>-methods
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        private bool CheckPredefinedDataTypeLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            bool result = true;
            result = result && InternalCheckPredefinedDataTypeLibraryFolder(errorHandling, messages);
            return result;
            }


        /// <summary>
        /// Handles the internal consistency check aspects for the <c>CheckPredefinedDataTypeLibraryFolder</c>-methods
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        private bool InternalCheckPredefinedDataTypeLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            bool result = true;
            return result;
            }

        #endregion
        #endregion
        #region Root implementation

        #region Root

        /// <summary>
        /// Gets or sets the value of the <see cref="Root"/>.
        /// </summary> 
        /// <value>
        /// The value of the <see cref="Root"/>.
        /// </value>
        public Project Root
			{
			get
                {
                Project result;
                this.TryGetRoot(out result, ErrorHandlingEnum.SetErrorMessage);
                return result; 
                }
			set
                {
                // Uses SetErrorMessage like the getter, so a rejected owner does not throw here.
                this.TrySetRoot(value, ErrorHandlingEnum.SetErrorMessage);
                }
			}

        /// <summary>
        /// The actual getter method of the property.
        /// </summary>
        /// <returns>The value of the property.</returns>
        private Project GetRoot()
			{
			// Root has no field of its own; it is the generic Owner cast to Project. The get path
			// runs CheckGetRoot before reaching this cast.
			return (Project)this.Owner;
			}
        /// <summary>
        /// The actual setter method of the property.
        /// </summary>
        /// <param name="value">The new value of the property to set.</param>
        internal void SetRoot(Project value)
			{
			// Writes through to Owner, so changing Root changes Owner too. The change notification
			// is raised only when the reference actually differs.
			if ( this.Owner != value)
                {
                Owner = value;
                NotifyPropertyChanged("Root");
				}
			}
		/// <summary>
        /// Tries to set the <see cref="Root"/> to the given <paramref name="value" />.
        /// </summary>
        /// <param name="value">The value to set the property to.</param>
		/// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating the success of the requested action. If an error occurred the return value is <c>false</c> otherwise it is <c>true</c>.</returns>
        /// <remarks>
        /// For other error handling you have to use the other overloads.
        ///
        /// The function fails if
        /// <list type="bullet">
        /// <item>setting the property is not allowed because of consistency conditions.</item>
        /// </list>
        /// </remarks>
        private bool TrySetRoot(Project value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
			bool result = true;
			if(this.CheckSetRoot(value, errorHandling, messages))
				{

				SetRoot(value);
				} else {
				result = false;
				}
			return result;
			}

        /// <summary>
        /// Tries to set the <see cref="Root"/> to the given <paramref name="value" />.
        /// </summary>
        /// <param name="value">The value to set the property to.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating the success of the requested action. If an error occurred the return value is <c>false</c> otherwise it is <c>true</c>.</returns>
        /// <remarks>
        /// If you want to test only, whether the call succeeds, you can use <c>Check</c> instead.
        /// For other error handling you have to use the other overloads.
        ///
        /// The function fails if
        /// <list type="bullet">
        /// <item>setting the property is not allowed because of consistency conditions.</item>
        /// </list>
        /// </remarks>
        public bool TrySetRoot(Project value, params EntityMessageContainer[] messages)
			{
			return TrySetRoot(value, ErrorHandlingEnum.ThrowErrorMessage, messages);
			}

		/// <summary>
		/// Handles the internal consistency check aspects for the <c>CheckSetRoot</c>-methods
		/// </summary>
        /// <param name="value">The value to set the property to.</param>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        internal bool InternalCheckSetRoot(Project value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
			bool result = true;
            return result;
			}


        /// <summary>
        /// Checks whether the property value of <see cref="Root"/> can be set to the given <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The value that shall be used to check the setter of <see cref="Root"/>.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns <c>true</c> if the check successfully completes; otherwise, it returns <c>false</c>.</returns>
        public bool CheckSetRoot(Project value, params EntityMessageContainer[] messages)
            {
            return CheckSetRoot(value, ErrorHandlingEnum.ThrowErrorMessage, messages);
            }

        /// <summary>
        /// Checks whether the property value of <see cref="Root" /> can be set to the specified <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The value that shall be used to check the setter of <see cref="Root"/>.</param>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        internal bool CheckSetRoot(Project value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            if (errorHandling == ErrorHandlingEnum.ResetErrorMessage)
                {
                 PropertyErrorMessages.Remove(RootPropertyName);
                }
            // Because Root is stored as Owner, the owner check runs as well. The && chain
            // short-circuits, so the first failing check ends the evaluation and later checks add
            // no messages.
            bool result = CheckIsWriteable(errorHandling, messages)
                    && CheckRoot(errorHandling, messages)
                    && CheckSetOwner(value, errorHandling, messages)
                    && InternalCheckSetRoot(value, errorHandling, messages);
            return result;
			}

        #endregion

        #region Root

        /// <summary>
        /// Tries to get the <see cref="Root"/> and returns whether the retrieval has been successful.
        /// </summary>
        /// <param name="value">The value the <see cref="Root"/> has.</param>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating the success of the requested action. If an error occurred the return value is c<c>false</c> otherwise it is <c>true</c>.</returns>
        private bool TryGetRoot(out Project value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            bool result = true;
            if(this.CheckGetRoot(errorHandling, messages))
                {
                value = GetRoot();
                }
            else
                {
                result = false;
                // On a failed check, Root reads as null and the result is false.
                value = null;
                }
            return result;
            }

        /// <summary>
        /// Tries to get the <see cref="Root"/> and returns whether the retrieval has been successful.
        /// </summary>
        /// <param name="value">The value the <see cref="Root"/> has.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating the success of the requested action. If an error occurred the return value is <c>false</c> otherwise it is <c>true</c>.</returns>
        public bool TryGetRoot(out Project value, params EntityMessageContainer[] messages)
            {
			return TryGetRoot(out value, ErrorHandlingEnum.ThrowErrorMessage, messages);
            }

        /// <summary>
        /// Handles the internal consistency check aspects for the <c>CheckGetRoot</c>-methods
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        internal bool InternalCheckGetRoot(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            // Checks that Owner can be read as the subsetted property "Root" of type Project.
            return EntityBase.CheckGetSubsettedProperty<Project>(this.Owner, "Owner", "Root", this, errorHandling, messages);
            }


        /// <summary>
        /// Checks whether the property value of <see cref="Root"/> can be retrieved successfully.
        /// </summary>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        public bool CheckGetRoot(params EntityMessageContainer[] messages)
            {
            return CheckGetRoot(ErrorHandlingEnum.ThrowErrorMessage, messages);
            }

        /// <summary>
        /// Checks whether the property value of <see cref="Root"/> can be retrieved successfully.
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        internal bool CheckGetRoot(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            if (errorHandling == ErrorHandlingEnum.ResetErrorMessage)
                {
                 PropertyErrorMessages.Remove(RootPropertyName);
                }
            // Reading Root also requires that Owner itself can be read.
            bool result = CheckRoot(errorHandling, messages)
                    && CheckGetOwner(errorHandling, messages)
                    && InternalCheckGetRoot(errorHandling, messages);
            return result;
            }
        #endregion

        #region Root _consistency_check
        /// <summary>
        /// Handles the global consistency check aspects for the <c>CheckRoot</c>-methods
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        private bool CheckRoot(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            bool result = true;
            result = result && InternalCheckRoot(errorHandling, messages);
            return result;
            }


        /// <summary>
        /// Handles the internal consistency check aspects for the <c>CheckRoot</c>-methods
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        private bool InternalCheckRoot(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            bool result = true;
            return result;
            }

        #endregion
        #endregion
        #region QualifiedName implementation

        #region QualifiedName

        /// <summary>
        /// Tries to get the <see cref="QualifiedName"/> and returns whether the retrieval has been successful.
        /// </summary>
        /// <param name="value">The value the <see cref="QualifiedName"/> has.</param>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating the success of the requested action. If an error occurred the return value is c<c>false</c> otherwise it is <c>true</c>.</returns>
        private bool TryGetQualifiedName(out Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            bool result = true;
            if(this.CheckGetQualifiedName(errorHandling, messages))
                {
                value = GetQualifiedName();
                }
            else
                {
                result = false;
                // On a failed check, the out value is null and QualifiedName returns null.
                value = null;
                }
            return result;
            }

        /// <summary>
        /// Tries to get the <see cref="QualifiedName"/> and returns whether the retrieval has been successful.
        /// </summary>
        /// <param name="value">The value the <see cref="QualifiedName"/> has.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed action. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating the success of the requested action. If an error occurred the return value is <c>false</c> otherwise it is <c>true</c>.</returns>
        public override bool TryGetQualifiedName(out Pathname value, params EntityMessageContainer[] messages)
            {
			return TryGetQualifiedName(out value, ErrorHandlingEnum.ThrowErrorMessage, messages);
            }

        /// <summary>
        /// Handles the internal consistency check aspects for the <c>CheckGetQualifiedName</c>-methods
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        internal override bool CheckGetQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            if (errorHandling == ErrorHandlingEnum.ResetErrorMessage)
                {
                 PropertyErrorMessages.Remove(QualifiedNamePropertyName);
                }
            bool result = CheckQualifiedName(errorHandling, messages)
                    && InternalCheckGetQualifiedName(errorHandling, messages);
            return result;
            }

        /// <summary>
        /// Handles the internal consistency check aspects for the <c>CheckGetQualifiedName</c>-methods
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        internal override bool InternalCheckGetQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            bool result = true;
            return result;
            }

        /// <summary>
        /// Checks whether the property value of <see cref="QualifiedName"/> can be retrieved successfully.
        /// </summary>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        public override bool CheckGetQualifiedName(params EntityMessageContainer[] messages)
            {
            return CheckGetQualifiedName(ErrorHandlingEnum.ThrowErrorMessage, messages);
            }

        #endregion

        #region QualifiedName _consistency_check
        /// <summary>
        /// Handles the global consistency check aspects for the <c>CheckQualifiedName</c>-methods
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        private bool CheckQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            bool result = true;
            result = result && InternalCheckQualifiedName(errorHandling, messages);
            return result;
            }


        /// <summary>
        /// Handles the internal consistency check aspects for the <c>CheckQualifiedName</c>-methods
        /// </summary>
        /// <param name="errorHandling">Specifies how a function shall handle failures while performing the requested action.</param>
        /// <param name="messages"><see cref="EntityMessageContainer">EntityMessage</see> that contains information about the performed check. Your ErrorHandling is equal to the standard delimitation by tools responsibility.</param>
        /// <returns>Returns a value indicating whether the check has been successfully performed.</returns>
        private bool InternalCheckQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
            bool result = true;
            return result;
            }


        /// <summary>
        /// Gets the <see cref="Pathname">Pathname</see> which uniquely identifies the <see cref="ProjectLibrary"/> instance within the data model.
        /// </summary>
        public override Pathname QualifiedName 
            {
            get
                {
                Pathname result;
                // A failure is recorded under the QualifiedNameGui key and yields null, not an
                // exception.
                this.TryGetQualifiedName(out result, ErrorHandlingEnum.SetErrorMessage);
                return result; 
                }
            }
        #endregion
        #endregion 
        #region Initialize

        private void Initialize()
            {
            }

        private void InitializeByConstructor()
            {
            Initialize();
            InternalInitialize();
            // Only an exact ProjectLibrary registers its roles and persists itself here. A derived
            // type still has its own fields unset at this point, so it has to do these steps after
            // its own constructor finishes.
            if (this.GetType() == typeof(ProjectLibrary))
                {
                InitializeSubsettedRolls();
                }
            // Persisting comes after role registration, so the predefined folder is already linked
            // as an owned entity when the library is made persistent.
            if (this.GetType() == typeof(ProjectLibrary))
                {
                MakePersistent();
                }
            }

		private void InternalInitialize()
            {
            }

		/// <summary>
        /// Executes all the initialize work after the database reading has been finished.
        /// </summary>
        public override void InitializeByORMapper()
			{
			// The base initializes first, then this type's own steps run. As in the constructor,
			// role registration happens only for the exact type.
			base.InitializeByORMapper();
			InternalInitialize();
			if(this.GetType() == typeof(ProjectLibrary))
				{
				InitializeSubsettedRolls();
				}
			}

        /// <summary>
        /// Initializes important attributes for a deep copy.
        /// </summary>
        /// <param name="source">The source of the copy.</param>
        /// <param name="copyProtocol"></param>
        private void InitializeForDeepCopy(ProjectLibrary source, ICopyProtocol copyProtocol)
            {
            }

        /// <summary>
        /// Initializes important attributes for a shallow copy.
        /// </summary>
        /// <param name="source">The source of the copy.</param>
        private void InitializeForShallowCopy(ProjectLibrary source)
            {
            }

        /// <summary>
		/// Core functionality of the deep copy operation
		/// </summary>
		/// <param name="copyProtocol"></param>
		/// <returns>The deep copy.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
			{
            // A library that was already copied within this protocol is returned as is. Several
            // references to one source therefore map to one copy, and a cycle does not recurse
            // without end.
            if (copyProtocol.Contains(this))
            	{
            	return copyProtocol[this];
			    }
			// The copy constructor leaves role registration to InitializeByORMapper. That call on
			// the next line is what registers the copied folder as an owned entity.
			ProjectLibrary result = new ProjectLibrary(this, CopyKind.DeepCopy, copyProtocol);
			result.InitializeByORMapper();
			return result;
			}

        /// <summary>
        /// Core functionality of the shallow copy operation
        /// </summary>
        /// <returns>The shallow copy.</returns>
        public override object ShallowCopy()
            {
            // A shallow copy passes no protocol. The predefined folder is still copied one level
            // with ShallowCopy rather than shared with the source.
            ProjectLibrary result = new ProjectLibrary(this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
            }
        #region SubsettedRole
        /// <summary>
        /// Initializes the SubsettedRoles.
        /// </summary>
        protected override void InitializeSubsettedRolls()
			{
			// Registers the predefined folder as an owned entity under the role name
			// "PredefinedDataTypeLibraryFolder" before the base class registers its own roles.
			// Both the constructor path and the ORMapper path reach this method, so the folder
			// must already be assigned to the field by the time it runs.
			base.OwnedEntities.RegisterEntity(this.predefinedDataTypeLibraryFolder, this, "PredefinedDataTypeLibraryFolder");
			base.InitializeSubsettedRolls();
			}
        #endregion
        #endregion
        #region icon information

		/// <summary>
		/// Specifies the default image information for the <see cref="System.Drawing.Image">Image</see>-depended properties. See <see cref="EntityBase.DefaultImageInformation"/> and <see cref="EntityBase.GetImageInformation"/> for further explanation.
		/// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.Projects.ProjectLibraryIconDefault", ProjectsProperties.ProjectsResources.ProjectLibraryIconDefault);

        /// <summary>
        /// Obtains all available <see cref="IEntityBase.EntityImages">icon information</see> provided by the <see cref="ProjectLibrary"/>.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = {
				DefaultIcon,
				};

		#endregion
		}
    }
