using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel.Design;
using System.Diagnostics;
using Edr = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources;
using Spr = torneTec.SystemDesk.Entities.Properties.ProjectsProperties.ProjectsResources;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Systems;


namespace torneTec.SystemDesk.Entities.Projects
{    
    /// <summary>
    /// Class for Projects.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(GlobalizedExpandableObjectConverter))]
    public partial class Project : Identifiable, 
                                   INamedEntity, 
                                   IContainsCustomAttributes,
                                   IBrowsableEntity,
                                   IChildSortableEntity
    {
        #region Private Fields

        /// <summary>
        /// Dirty state, the event, the root project and the clipboard are static, so all Project
        /// instances in the process share one of each.
        /// </summary>
        private static bool isProjectDirty = false;
        private static event EventHandler projectStateChangedEventHandler;
        private const string RootPackagePropertyName = "RootPackageGui";
        private const string ProjectLibraryPropertyName = "ProjectLibraryGui";
        private const string RootPropertyName = "RootGui";
        private const string AuthorPropertyName = "AuthorGui";
        private const string ConnectionStringPropertyName = "ConnectionStringGui";
        private const string DescriptionPropertyName = "DescriptionGui";
        private const string FilePropertyName = "FileGui";
        private static Project rootProject = null;
        /// <summary>
        /// The clipboard holds live entity references and is excluded from serialization.
        /// </summary>
        [NonSerialized]
        private static IDictionary<Guid, IIdentifiable> clipboardData = new Dictionary<Guid, IIdentifiable>();
        [NonSerialized]
        private static bool clipboardContainsCutResult = false;
        private const string NamePropertyName = "NameGui";
        private const string QualifiedNamePropertyName = "QualifiedNameGui";

        private string connectionString;
        private string file;
        private bool isARSystemsListSorted;
        private bool isChildFolderListSorted;
        private bool isCommunicationSystemsListSorted;
        private bool isHardwareSystemsListSorted;
        private bool isSoftwareSystemsListSorted;
        private Guid projectLibraryId;
        private Guid rootId;
        private Guid rootPackageId;
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.Package rootPackage;
        private torneTec.SystemDesk.Entities.Projects.ProjectLibrary projectLibrary;
        private Folder root;
        #endregion
        #region Defines for Icons

        /// <summary>
        /// The default icon.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon =
            new KeyValuePair<string, Image>("Entities.Projects.ProjectIconDefault",
                Spr.ProjectIconDefault);

        /// <summary>
        /// Array containing AllIcons for class Project.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[]
        {
            DefaultIcon,
        };

        #endregion
        #region Static Properties

        /// <summary>
        /// <para>
        /// Gets/sets the state of current project. 
        /// </para>
        /// <para>
        /// true indicates that the project has been modified since the last time of saving.
        /// The default value is false.
        /// </para>
        /// </summary>
        [Category("Debug")]       
        public static bool IsProjectDirty
        {
            get { return isProjectDirty; }
            set
            {
                // The state-change event fires only on a real transition, so setting the same
                // value twice raises it once. It is raised with a null sender because the flag is
                // static and not tied to one project.
                if (isProjectDirty != value)
                {
                    isProjectDirty = value;
                    // raise the event when the state changes
                    if (projectStateChangedEventHandler != null)
                    {
                        // Handlers run synchronously inside the setter, so a handler that sets
                        // IsProjectDirty again re-enters this setter with the value already
                        // updated.
                        projectStateChangedEventHandler(null, EventArgs.Empty);
                    }

                }
            }
        }
        private static ulong globalVersion;

        /// <summary>
        /// The version counter of the model: each synchronization-relevant change increments it,
        /// and elements stamp their local versions and affector counters with its value.
        /// </summary>
        public static ulong GlobalVersion
        {
            get { return globalVersion; }
        }

        /// <summary>
        /// Counts one more synchronization-relevant change.
        /// </summary>
        public static void IncrementGlobalVersion()
        {
            globalVersion++;
        }

        /// <summary>
        /// ProjectStateChangedEventHandler will be invoked when project dirty state change
        /// </summary>
        public static event EventHandler ProjectStateChangedEventHandler
        {
            add
            {
                projectStateChangedEventHandler += value;
            }
            remove
            {
                projectStateChangedEventHandler -= value;
            }
        }
        /// <summary>
        /// <para>Gets the root project.</para>
        /// </summary>
        [Category("Debug")]
        public static Project RootProject
        {
            get { return Project.rootProject; }
        } 
        #endregion

        #region Methods
        /// <summary>
        /// Sets root project property null
        /// </summary>
        public void CloseRootProject()
        {
            // Only the static reference is cleared; this instance is otherwise untouched, and the
            // call clears the reference whichever project it is called on.
            Project.rootProject = null;
        } 
        #endregion     

        #region Public Methods (only roots)
        /// <summary>
        /// Gets the clipboard content is a result of a cut operation
        /// </summary>
        public static bool ClipboardContainsCutResult
        {
            get { return Project.clipboardContainsCutResult; }
        }

        /// <summary>
        /// Sets the clipboard content to the given data. The content result from a cut operation.
        /// </summary>
        /// <param name="data">The entity to put into the clipboard</param>
        public static void SetClipboardDataFromCut(IIdentifiable data)
        {

            // The clipboard is cleared first, so a null argument yields an empty clipboard that is
            // still marked as a cut.
            Project.ClearClipboardData();
            if (data != null)
            {
                // The clipboard is keyed by Id, so adding two entities with the same Id throws
                // from Dictionary.Add; the clipboard has already been cleared at that point, so a
                // failed call leaves it partly filled.
                Project.clipboardData.Add(data.Id, data);
            }
            // The cut flag is set even when nothing was added, so an empty clipboard can still
            // report a cut result.
            Project.clipboardContainsCutResult = true;
            Clipboard.ProjectClipboard.SetClipboardDataFromCut(data as IBaseElement);
        }

        /// <summary>
        /// Sets the clipboard content to the given data. The content result from a cut operation.
        /// </summary>
        /// <param name="dataEnumerable">The entities to put into the clipboard</param>
        public static void SetClipboardDataFromCut(IEnumerable<IIdentifiable> dataEnumerable)
        {

            Project.ClearClipboardData();
            // A null enumerable throws here, after the clipboard has been cleared, leaving it
            // empty with the previous cut flag.
            foreach (IIdentifiable data in dataEnumerable)
            {
                Project.clipboardData.Add(data.Id, data);
            }
            Project.clipboardContainsCutResult = true;
            Clipboard.ProjectClipboard.SetClipboardDataFromCut(System.Linq.Enumerable.OfType<IBaseElement>(dataEnumerable));
        }

        /// <summary>
        /// Sets the clipboard content to the given data. The content is the result of a copy/copyReference operation.
        /// </summary>
        /// <param name="data">The entity to put into the clipboard</param>
        public static void SetClipboardDataFromCopy(IIdentifiable data)
        {

            Project.ClearClipboardData();
            if (data != null)
            {
                Project.clipboardData.Add(data.Id, data);
            }
            // A copy always resets the cut flag, so a following paste sees copy semantics.
            Project.clipboardContainsCutResult = false;
            Clipboard.ProjectClipboard.SetClipboardDataFromCopy(data as IBaseElement);
        }

        /// <summary>
        /// Sets the clipboard content to the given data. The content is the result of a copy/copyReference operation.
        /// </summary>
        /// <param name="dataEnumerable">The entities to put into the clipboard</param>
        public static void SetClipboardDataFromCopy(IEnumerable<IIdentifiable> dataEnumerable)
        {

            Project.ClearClipboardData();
            foreach (IIdentifiable data in dataEnumerable)
            {
                Project.clipboardData.Add(data.Id, data);
            }
            Project.clipboardContainsCutResult = false;
            Clipboard.ProjectClipboard.SetClipboardDataFromCopy(System.Linq.Enumerable.OfType<IBaseElement>(dataEnumerable));
        }


        /// <summary>
        /// Gets the clipboard content that is used by the CanPaste and Paste methods
        /// </summary>
        public static IDictionary<Guid, IIdentifiable> GetClipboardDataForPaste()
        {
            // A new dictionary is returned so that callers of paste cannot change the shared
            // clipboard; the entity objects themselves are still shared.
            IDictionary<Guid, IIdentifiable> copyData = new Dictionary<Guid, IIdentifiable>(Project.clipboardData);
            return copyData;
        }



        /// <summary>
        /// Clears IDictionary containing cut results
        /// </summary>
        public static void ClearClipboardData()
        {
            // Clearing the data does not reset the cut flag; only the SetClipboardData methods
            // change it.
            Project.clipboardData.Clear();
            Clipboard.ProjectClipboard.ClearClipboardData();
        } 

        /// <summary>
        /// Gets a copy of the current clipboard content
        /// </summary>
        public static IDictionary<Guid, IIdentifiable> ClipboardData
        {
            // Same copy-on-read rule as GetClipboardDataForPaste; mutating the result does not
            // affect the clipboard.
            get { return new Dictionary<Guid, IIdentifiable>(Project.clipboardData); }
        }
        #endregion

        #region Constructors
        // Construction

        /// <summary>
        /// Empty constructor for .Net serialization (do not use)
        /// </summary>
        public Project() 
        {
           
            // The root folder is created before InitializeByConstructor runs because
            // InternalInitialize reaches through this.root to the sortable lists; reordering these
            // lines would dereference a null root.
            this.root = new Folder();
            // The folder gets its back reference to the project before any property that delegates
            // to Root can be used.
            this.root.Project = this;
            this.rootPackage = new torneTec.SystemDesk.Entities.EntityFoundation.Core.Package();
            this.projectLibrary = new torneTec.SystemDesk.Entities.Projects.ProjectLibrary();
            // The library gets its back reference to this project before initialization runs.
            this.projectLibrary.Root = this;
            this.InitializeByConstructor();
        }

        private void InternalInitialize()
        {
            // Every constructed or loaded project becomes the process-wide root project, so the
            // most recently initialized instance replaces any earlier one, including copies made
            // by DeepCopy, which calls InitializeByORMapper on the new object.
            Project.rootProject = this;
            // Fix: Reset flag EnsureDefaultSorting for all sortable child lists 
            // which is affected by the empty constructor.
            ((OrderedEntityList<Folder>)this.root.ChildFolders).EnsureDefaultSorting = this.isChildFolderListSorted;
            // The sortable child lists live on the root folder, but their sorted state is kept in
            // fields of the project, so the flags are pushed down here. This runs both after
            // construction and after loading, and the folder created by the parameterless
            // constructor does not carry the stored state until this step.
            ((OrderedEntityList<SoftwareSystem>)this.root.SoftwareSystems).EnsureDefaultSorting = this.isSoftwareSystemsListSorted;
            ((OrderedEntityList<HardwareSystem>)this.root.HardwareSystems).EnsureDefaultSorting = this.isHardwareSystemsListSorted;
            ((OrderedEntityList<CommunicationSystem>)this.root.CommunicationSystems).EnsureDefaultSorting = this.isCommunicationSystemsListSorted;
            ((OrderedEntityList<ARSystem>)this.root.Systems).EnsureDefaultSorting = this.isARSystemsListSorted;
        }

        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // A shallow update copies only the primitive fields from the source (connection
            // string, file and sort flags) before the base update; the cast throws if the source
            // is not a Project.
            this.InitializePrimitivesForCopy((Project)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        #region Events
        /// <summary>
        /// Position data to be filled if necessary
        /// </summary>
        private event EventHandler onNeedsUpdatePosition;

        /// <summary>
        /// Event that is invoked at an Update operation if the project's
        /// positions are not valid.
        /// </summary>
        public event EventHandler OnNeedsUpdatePosition
        {
            add
            {
                this.onNeedsUpdatePosition += value;
            }
            remove
            {
                this.onNeedsUpdatePosition -= value;
            }
        }
        

        /// <summary>
        /// Event when an update has been started
        /// </summary>
        private EventHandler updateStarted = null;

        /// <summary>
        /// Event when an update has been started
        /// </summary>
        public event EventHandler UpdateStarted
        {
            // The add and remove accessors lock on this instance, so concurrent subscriptions do
            // not lose handlers; raising the event takes no lock.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.updateStarted += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.updateStarted -= value;
            }
        }

        /// <summary>
        /// Event when an update has been ended
        /// </summary>
        private EventHandler updateEnded = null;

        /// <summary>
        /// Event when an update has been ended
        /// </summary>
        public event EventHandler UpdateEnded
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.updateEnded += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.updateEnded -= value;
            }
        }


        /// <summary>
        /// Raises updateStarted event
        /// </summary>
        internal void FireUpdateStartedEvent()
        {
            // Raise updateStarted event
            if (this.updateStarted != null)
            {
                this.updateStarted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises UpdateEnded events
        /// </summary>
        internal void FireUpdateEndedEvent()
        {
            // Raise updateEnded event
            if (this.updateEnded != null)
            {
                this.updateEnded(this, EventArgs.Empty);
            }
        }
#endregion

        #region Interface IEntityBase

        /// <summary>
        /// A collection of EntityImages
        /// </summary>
        [Category("Debug")]
        public override EntityImageDictionary EntityImages
        {
            // The project icons are added to the base image set each time the property is read.
            get { return base.EntityImages.AddRange(Project.AllIcons); }
        }

        /// <summary>
        /// Returns the default image key and image for this entity
        /// </summary>
        [Category("Debug")]
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get { return Project.DefaultIcon; }
        }

        

        /// <summary>
        /// Returns the project this entity belongs to
        /// </summary>
        /// <returns>Project</returns>
        [Category("Debug")]
        public override Project GetProject()
        {
            return this;
        }
        #endregion

        /// <summary>
        /// Returns the path to the project file
        /// </summary>
        /// <remarks>
        /// <para>
        /// If the project was expored after saving the path of the exported file is returned.
        /// In all other cases (new project, config data import/export) the path passed to save is returned.
        /// </para>
        /// </remarks>
        [GlobalizedCategory("General")]
        public string ProjectFile
        {
            // Reads the field directly, bypassing the File check chain, so it never throws and may
            // return null for a project that was never saved.
            get { return this.file; }
        }

        #region Interface INamedEntity

        /// <summary>
        /// Returns the used namespace.
        /// </summary>
        /// <remarks>
        /// The namespace has to give the condition to make the entity's name unique
        /// </remarks>
        [Category("Debug")]
        public Namespace Namespace
        {
            // A project has no namespace; it is the top of the naming hierarchy, so this is always
            // null.
            get { return null; }
        }
        

        /// <summary>
        /// Returns the used namespace.
        /// </summary>
        /// <remarks>
        /// The namespace has to give the condition to make the entity's name unique
        /// </remarks>
        [Category("Debug")]
        public Namespace NamespaceGui
        {
            get { return Namespace; }
        }        


        /// <summary>
        /// The qualified name. The qualified name is the concatination of all other names or 
        /// object identifies from the package till this entity, seperated by an "-". 
        /// Additionally, it includes the package and an "/" at the begin.
        /// </summary>
        [Category("Debug")]
        public Pathname QualifiedName
        {
            get
            {
                // If the name cannot be read, an empty Pathname is returned instead of an error;
                // otherwise the path is just the project name, since a project has no enclosing
                // namespace.
                if (this.CheckGetName())
                {
                    return new Pathname(this.Name);
                }
                else
                {
                    return new Pathname();
                }
            }
        }

        /// <summary>
        /// The qualified name. The qualified name is the concatination of all other names or 
        /// object identifies from the package till this entity, seperated by an "-". 
        /// Additionally, it includes the package and an "/" at the begin.
        /// </summary>
        [Category("General")]
        public Pathname QualifiedNameGui
        {
            get { return this.QualifiedName; }
        }        

        /// <summary>
        /// Checks if the Get method for QualifiedName can be completed. If any error occurs on completing the Get method for QualifiedName, 
        /// all information about the error will be added to the message list. 
        /// </summary>
        /// <param name="messages">containing all information  about errors</param>
        /// <remarks>
        /// <para>If the method is called without <code>messages</code> and the <code>Get</code> method for QualifiedName would return 
        /// with an error, an exception will be thrown.</para></remarks>
        /// <returns>true if CheckGetQualifiedName can be completed without error, false otherwise</returns>
        public bool CheckGetQualifiedName(params EntityMessageContainer[] messages)
        {
            bool result = this.CheckGetName(messages);

            return result;
        }

        /// <summary>
        /// Gets the value of QualifiedName if there is no error.
        /// </summary>
        /// <param name="value">QualifiedName of the entity</param>
        /// <param name="messages">containing all messages</param>
        /// <remarks>
        /// <para>
        /// If the method is called with only <code>value</code> and there 
        /// is an error, <code>value</code> will be assigned null
        /// and an exception will be thrown.</para>
        /// <para>
        /// If the method is called with <code>value</code> and <code>messages</code> 
        /// and if there is an error, <code>value</code> will be assigned null,
        /// <code>messages</code> will contain the error message,
        /// and no exception will be thrown.</para></remarks>
        /// <returns>true if TryGetQualifiedName is completed without error, false otherwise.</returns>
        public bool TryGetQualifiedName(out Pathname value, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetQualifiedName(messages))
            {
                // get the value of QualifiedName if there is no error
                value = this.QualifiedName;
            }
            else
            {
                result = false;
                // On failure the out value is a Pathname built from "-", not null, so callers
                // always get an object.
                value = new Pathname("-");
            }
            return result;
        }

        #endregion

        #region Interface ISortable
        
        /// <summary>
        /// Returns -1 if the object is not equal or compareable, 0 if the objects are identical and 
        /// 1 if the object is greater than the other one.
        /// </summary>
        /// <param name="obj">other object</param>
        /// <returns>-1 if the objects are not compareable, 0 if the objects are identical and 
        /// 1 if the object is greater than the other one.</returns>
        public virtual int CompareTo(object obj)
        {
            // Anything that is not an INamedEntity, including null, compares as equal (0), so such
            // objects keep their relative order in a stable sort.
            if (obj is INamedEntity)
            {
                return this.CompareTo((INamedEntity)obj);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns -1 if the object is not equal or compareable, 0 if the objects are identical and 
        /// 1 if the object is greater than the other one.
        /// </summary>
        /// <param name="other">other object</param>
        /// <returns>-1 if the objects are not compareable, 0 if the objects are identical and 
        /// 1 if the object is greater than the other one.</returns>
        public virtual int CompareTo(INamedEntity other)
        {
            // Names are compared with string.CompareTo, which is culture-sensitive; a null name on
            // this side throws, and a null other throws as well.
            return this.Name.CompareTo(other.Name);
        }
        /// <summary>
        /// Returns true, if entity childs of this type are sortable
        /// </summary>
        /// <param name="type">The type of the childs</param>
        /// <returns>true if the childs are sortable</returns>
        public bool AreChildsSortable(Type type)
        {
            // A null type means "all child kinds" and is reported sortable. Any other type must
            // match one of the five listed types exactly; subclasses are not matched.
            if (type != null)
            {
            if (type.Equals(typeof(Folder)))
            {
                return true;
            }
            else if (type.Equals(typeof(SoftwareSystem)))
            {
                return true;
            }
            else if (type.Equals(typeof(HardwareSystem)))
            {
                return true;
            }
            else if (type.Equals(typeof(CommunicationSystem)))
            {
                return true;
            }
            else if (type.Equals(typeof(ARSystem)))
            {
                return true;
            }
            return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true, if entity childs of this type are sorted.
        /// </summary>
        /// <param name="type">The type of the childs</param>
        /// <returns>true if the childs are sorted</returns>
        public bool AreChildsSorted(Type type)
        {
            // With a null type the result is true only if all five lists are sorted. Example:
            // folders sorted and the other four not gives false. An unlisted type gives false.
            if (type != null)
            {
            if (type.Equals(typeof(Folder)))
            {
                return this.isChildFolderListSorted;
            }
            else if (type.Equals(typeof(SoftwareSystem)))
            {
                return this.isSoftwareSystemsListSorted;
            }
            else if (type.Equals(typeof(HardwareSystem)))
            {
                return this.isHardwareSystemsListSorted;
            }
            else if (type.Equals(typeof(CommunicationSystem)))
            {
                return this.isCommunicationSystemsListSorted;
            }
            else if (type.Equals(typeof(ARSystem)))
            {
                return this.isARSystemsListSorted;
            }
            return false;
            }
            return this.isChildFolderListSorted &&
                this.isSoftwareSystemsListSorted &&
                this.isHardwareSystemsListSorted &&
                this.isCommunicationSystemsListSorted &&
                this.isARSystemsListSorted;
        }

        /// <summary>
        /// If value is set to true, the childs of the given type will be sorted.
        /// </summary>
        /// <param name="type">The type of the childs</param>
        /// <param name="value">new sorted state</param>
        public void SetChildsSorted(Type type, bool value)
        {
            // A null type sets all five lists to the same value; an unlisted type changes nothing,
            // but the notification below is still sent.
            if (type != null)
            {
            if (type.Equals(typeof(Folder)))
            {
                this.isChildFolderListSorted = value;
                // The field and the list flag are set together so that AreChildsSorted and the
                // actual list behaviour stay in step; InternalInitialize relies on the field to
                // restore the list flag.
                ((OrderedEntityList<Folder>)this.root.ChildFolders).EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(SoftwareSystem)))
            {
                this.isSoftwareSystemsListSorted = value;
                ((OrderedEntityList<SoftwareSystem>)this.root.SoftwareSystems).EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(HardwareSystem)))
            {
                this.isHardwareSystemsListSorted = value;
                ((OrderedEntityList<HardwareSystem>)this.root.HardwareSystems).EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(CommunicationSystem)))
            {
                this.isCommunicationSystemsListSorted = value;
                ((OrderedEntityList<CommunicationSystem>)this.root.CommunicationSystems).EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(ARSystem)))
            {
                this.isARSystemsListSorted = value;
                ((OrderedEntityList<ARSystem>)this.root.Systems).EnsureDefaultSorting = value;
            }
            }
            else
            {
                this.isChildFolderListSorted = value;
                ((OrderedEntityList<Folder>)this.root.ChildFolders).EnsureDefaultSorting = value;
                this.isSoftwareSystemsListSorted = value;
                ((OrderedEntityList<SoftwareSystem>)this.root.SoftwareSystems).EnsureDefaultSorting = value;
                this.isHardwareSystemsListSorted = value;
                ((OrderedEntityList<HardwareSystem>)this.root.HardwareSystems).EnsureDefaultSorting = value;
                this.isCommunicationSystemsListSorted = value;
                ((OrderedEntityList<CommunicationSystem>)this.root.CommunicationSystems).EnsureDefaultSorting = value;
                this.isARSystemsListSorted = value;
                ((OrderedEntityList<ARSystem>)this.root.Systems).EnsureDefaultSorting = value;
            }
            // The sort state changes without marking the entity dirty, so changing sort order
            // alone does not set unsaved changes through this call.
            this.NotifyPropertyChanged("Robin has notified sort Project.", NotifyPropertyChangedSetsIsDirty.no);
        }

        #endregion

        #region ExtensionPoints for Name

        internal bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Only the exact string "ProjectLibrary" is refused, and it is compared
            // case-sensitively. No message is produced and no error handling mode is applied, so
            // the GUI shows no text for this refusal.
            if (value == "ProjectLibrary") { return false; }
            return true;
        }
        #endregion
              
        #region ExtensionPoints for ConnectionString

        internal bool InternalCheckSetConnectionString(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
            bool result = true;

          // Null and empty strings always pass. A longer string fails once its length is greater
          // than DBColumnSizeNormal, and an exact-length value is accepted.
          if (!String.IsNullOrEmpty(value) && value.Length > DBColumnSizeNormal)
          {
              result &= DoErrorHandlingSetter(ConnectionStringPropertyName, Edr.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
          }

          return result;
        }
        #endregion

        #region ExtensionPoints for File

        internal bool InternalCheckSetFile(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
            bool result = true;


            // Same length rule as the connection string: null and empty strings pass, and longer
            // values fail once they exceed DBColumnSizeNormal.
            if (!String.IsNullOrEmpty(value) && value.Length > DBColumnSizeNormal)
            {
                result &= DoErrorHandlingSetter(FilePropertyName, Edr.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }
            
            return result;

        }
        #endregion

        #region Hardwiring Infrastructure for Name
        #endregion

        #region Properties for Display, Copy and ORMapper

        /// <summary>
        /// Get the path to the AUTOSAR package for that this entity would be exported
        /// </summary>
        public Pathname AutosarPackagePath
        {
            // The AUTOSAR export path is computed by the shared NamedEntity implementation from
            // this entity.
            get { return NamedEntity.AutosarPackagePathImpl(this); }
        }

        /// <summary>
        /// Returns the visible and qualified name of this entity
        /// </summary> 
        [Category("Debug")]
        public Pathname VisibleQualifiedName
        {
            get
            {
                return this.QualifiedName;
            }
        }

        /// <summary>
        /// Returns true to utomatically show object in browser
        /// </summary> 
        [Category("Debug")]
        public bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Return the object to be shown in the browser.
        /// </summary>
        [Category("Debug")]
        public IBrowsableEntity GetVisibleEntity()
        {
            return this;
        }
        #endregion

        #region Methods for Binary Serialize
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for usage with the ORMapper
        /// </summary>
        /// <param name="init">ORMapper object</param>
        /// <remarks></remarks>
        public Project(ORInitialize init) : base (init)
        {
            // Containing all the initializations
            this.Initialize();
        }

        /// <summary>
        /// Creates a copy of IEntityBase object from which the methods are called
        /// </summary>
        /// <param name="source">object from which Copy and Shallowopy methods are called</param>
        /// <param name="copyKind">Deep copy or Shallow copy.</param>
        /// <param name="copyProtocol">ICopyProtocol object which logs the object that are created and copied.</param>
        protected Project(Project source, CopyKind copyKind, ICopyProtocol copyProtocol): base (source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // Each owned object is deep copied through the shared protocol, so references
                    // already copied elsewhere in the graph are reused; a null source field stays
                    // null.
                    if (source.rootPackage != null)
                    {
                        this.rootPackage = source.rootPackage.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.Package;
                    }
                    else
                    {
                        this.rootPackage = null;
                    }
                    if (source.projectLibrary != null)
                    {
                        this.projectLibrary = source.projectLibrary.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.Projects.ProjectLibrary;
                    }
                    else
                    {
                        this.projectLibrary = null;
                    }
                    if (source.root != null)
                    {
                        this.root = source.root.DeepCopy(copyProtocol) as Folder;
                    }
                    else
                    {
                        this.root = null;
                    }

                    // Primitive fields are copied after the owned objects, in both branches, so
                    // the sort flags and path strings match the source before owners are updated.
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    // Shallow copies of the owned objects carry only their primitive data.
                    if (source.rootPackage != null)
                    {
                        this.rootPackage = source.rootPackage.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Core.Package;
                    }
                    else
                    {
                        this.rootPackage = null;
                    }
                    if (source.projectLibrary != null)
                    {
                        this.projectLibrary = source.projectLibrary.ShallowCopy() as torneTec.SystemDesk.Entities.Projects.ProjectLibrary;
                    }
                    else
                    {
                        this.projectLibrary = null;
                    }
                    if (source.root != null)
                    {
                        this.root = source.root.ShallowCopy() as Folder;
                    }
                    else
                    {
                        this.root = null;
                    }

                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForShallowCopy(source);
                    break;
                default:
                    // Any CopyKind other than DeepCopy or ShallowCopy is rejected; the object is
                    // then left half built because the base constructor has already run.
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
            // update the owner for all new deep copied children
            // this is only important, if new children were created using Copy()
            this.UpdateOwnerAfterCopy(this.root);
            this.UpdateOwnerAfterCopy(this.projectLibrary);
            this.UpdateOwnerAfterCopy(this.rootPackage);
        }
        #endregion

        #region ExtPointsForRootPackage

        /// <summary>
        /// RootPackage of this object
        /// </summary>
        /// <exception cref="PropertyNotAvailableException">If RootPackage is not available, this exception will be thrown</exception>
        [Category("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.Package RootPackage
        {
            get
            { 
                torneTec.SystemDesk.Entities.EntityFoundation.Core.Package value;
                // ReturnResultOnly is passed, so a failed check would surface as an exception from
                // the check chain rather than a null result.
                this.TryGetRootPackage(out value, ErrorHandlingEnum.ReturnResultOnly);
                return value;    
            }
            set
            {
                    // The public setter uses the throwing mode; the params overload below collects
                    // messages instead.
                    this.TrySetRootPackage(value, ErrorHandlingEnum.ReturnResultOnly);
            }
        }

        #region Implementation for internal usage (not accessible from outside)

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.Package GetRootPackage()
        {
            return (torneTec.SystemDesk.Entities.EntityFoundation.Core.Package)this.rootPackage;
        }

        internal void SetRootPackage(torneTec.SystemDesk.Entities.EntityFoundation.Core.Package value)
        {
            // Root package changes notify listeners but record no undo command, unlike File and
            // ConnectionString.
            if (this.rootPackage != value)
            {
                this.rootPackage = value;
                NotifyPropertyChanged("RootPackage");
            }
        }

        private bool TrySetRootPackage(torneTec.SystemDesk.Entities.EntityFoundation.Core.Package value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckSetRootPackage(value, errorHandling, messages))
            {
                // Perform Set method
                this.SetRootPackage(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Method to set rootPackage
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">container containing all information about errors.</param>
        /// <remarks>
        /// <para>If the method is called without <code>messages</code> and the <code>Set</code> method for RootPackage would return 
        /// with an error, an exception will be thrown.</para>
        /// <para>If the method is called with <code>messages</code>, the <code>Set</code> method for RootPackage would not return with an error (normal behaviour).</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TrySetRootPackage(torneTec.SystemDesk.Entities.EntityFoundation.Core.Package value, params EntityMessageContainer[] messages)
        {
            return this.TrySetRootPackage(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }

        private bool TryGetRootPackage(out torneTec.SystemDesk.Entities.EntityFoundation.Core.Package value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckGetRootPackage(errorHandling, messages))
            {
                // Perform get method
                value = this.GetRootPackage();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Method to get value of rootPackage
        /// </summary>
        /// <param name="value">value wich be assigned to rootPackage.</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TryGetRootPackage(out torneTec.SystemDesk.Entities.EntityFoundation.Core.Package value, params EntityMessageContainer[] messages)
        {
            return this.TryGetRootPackage(out value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtensionPoints for RootPackage

        internal bool InternalCheckSetRootPackage(torneTec.SystemDesk.Entities.EntityFoundation.Core.Package value,
                                                                      ErrorHandlingEnum errorHandling, 
                                                                      params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Method to CheckSet rootPackage
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Set</code> method for RootPackage should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckSetRootPackage(torneTec.SystemDesk.Entities.EntityFoundation.Core.Package value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetRootPackage(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }

        internal bool CheckSetRootPackage(torneTec.SystemDesk.Entities.EntityFoundation.Core.Package value,
                                                                      ErrorHandlingEnum errorHandling, 
                                                                      params EntityMessageContainer[] messages)
        {
            // In AddMessageOnly mode, a stale error for the property is removed first so that the
            // GUI only shows errors from this check.
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(RootPackagePropertyName);
            }
            // Writeability is checked before the object state; && short-circuits, so later checks
            // and their messages are skipped once one fails.
            bool result = this.CheckIsWriteable(errorHandling, messages);
            // check the object itself
            result = result && this.CheckRootPackage(errorHandling, messages);

            // check if the intended value would cause an error. That is the case, the 
            // "value" is not accepted because it does not match the current status of the 
            // object. Other details like the value of its properties have to be ignored, here.
            result = result && this.InternalCheckSetRootPackage(value, errorHandling, messages);
            return result;
        } 

        internal bool InternalCheckGetRootPackage(ErrorHandlingEnum errorHandling, 
                                                                          params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Method to CheckGet rootPackage
        /// </summary>
        /// <param name="messages">messages containing information about errors.</param>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckGetRootPackage(params EntityMessageContainer[] messages)
        {
            return this.CheckGetRootPackage(ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }

        internal bool CheckGetRootPackage(ErrorHandlingEnum errorHandling, 
                                                   params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(RootPackagePropertyName);
            }
            bool result = this.CheckRootPackage(errorHandling, messages);
            result = result && this.InternalCheckGetRootPackage(errorHandling, messages);
            return result;
        }

        private bool CheckRootPackage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // check if the object "knows" its state. For example if all properties are available.
            result = result && this.InternalCheckRootPackage(errorHandling, messages);
            return result;
        }

        private bool InternalCheckRootPackage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } 
        #endregion
        #endregion

        #region ExtPointsForProjectLibrary

        /// <summary>
        /// ProjectLibrary of the project
        /// </summary>
        /// <exception cref="PropertyNotAvailableException">If ProjectLibrary is not available, this exception will be thrown</exception>
        [Category("Debug")]
        public torneTec.SystemDesk.Entities.Projects.ProjectLibrary ProjectLibrary
        {
            get
            {                
                torneTec.SystemDesk.Entities.Projects.ProjectLibrary value;                
                // The library has no setter; it is created in the constructor and replaced only by
                // copying.
                this.TryGetProjectLibrary(out value, ErrorHandlingEnum.ReturnResultOnly);
                return value;
            }
        }

        #region Implementation for internal usage (not accessible from outside)

        private torneTec.SystemDesk.Entities.Projects.ProjectLibrary GetProjectLibrary()
        {
            return (torneTec.SystemDesk.Entities.Projects.ProjectLibrary)this.projectLibrary;
        }
        private bool TryGetProjectLibrary(out torneTec.SystemDesk.Entities.Projects.ProjectLibrary value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckGetProjectLibrary(errorHandling, messages))
            {
                // Perform get method
                value = this.GetProjectLibrary();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Method to get value of projectLibrary
        /// </summary>
        /// <param name="value">value wich be assigned to projectLibrary.</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// <para>If the method is called with only <code>value</code> and the <code>Get</code> method for ProjectLibrary would return 
        /// with an error, <code>value</code> will be set to null and an exception will be thrown.</para>
        /// <para>If the method is called with <code>value</code> and <code>messages</code>, the <code>Get</code> method for ProjectLibrary would return with an error (normal behaviour)
        /// and the method will return null with <code>messages</code> containing the error message.</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TryGetProjectLibrary(out torneTec.SystemDesk.Entities.Projects.ProjectLibrary value, params EntityMessageContainer[] messages)
        {
            return this.TryGetProjectLibrary(out value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtensionPoints for ProjectLibrary

        internal bool InternalCheckGetProjectLibrary(ErrorHandlingEnum errorHandling, 
                                                                          params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Method to CheckGet projectLibrary
        /// </summary>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Get</code> method for ProjectLibrary should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckGetProjectLibrary(params EntityMessageContainer[] messages)
        {
            return this.CheckGetProjectLibrary(ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }

        internal bool CheckGetProjectLibrary(ErrorHandlingEnum errorHandling, 
                                                   params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(ProjectLibraryPropertyName);
            }
            bool result = this.CheckProjectLibrary(errorHandling, messages);
            result = result && this.InternalCheckGetProjectLibrary(errorHandling, messages);
            return result;
        }

        private bool CheckProjectLibrary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // check if the object "knows" its state. For example if all properties are available.
            result = result && this.InternalCheckProjectLibrary(errorHandling, messages);
            return result;
        }

        private bool InternalCheckProjectLibrary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } 
        #endregion
        #endregion

        #region ExtPointsForRoot

        /// <summary>
        /// The root of this project
        /// </summary>
        /// <exception cref="PropertyNotAvailableException">If Root is not available, this exception will be thrown</exception>
        [Category("Debug")]
        public Folder Root
        {
            get
            {                
                Folder value;                
                // Root is read-only; it is set by the constructors and by copying, and every
                // Author, Description and Name access goes through it.
                this.TryGetRoot(out value, ErrorHandlingEnum.ReturnResultOnly);
                return value;
            }
        }
        #region Implementation for internal usage (not accessible from outside)

        private Folder GetRoot()
        {
            return (Folder)this.root;
        }
        private bool TryGetRoot(out Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckGetRoot(errorHandling, messages))
            {
                // Perform get method
                value = this.GetRoot();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Method to get value of root
        /// </summary>
        /// <param name="value">value wich be assigned to root.</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// <para>If the method is called with only <code>value</code> and the <code>Get</code> method for Root would return 
        /// with an error, <code>value</code> will be set to null and an exception will be thrown.</para>
        /// <para>If the method is called with <code>value</code> and <code>messages</code>, the <code>Get</code> method for Root would return with an error (normal behaviour)
        /// and the method will return null with <code>messages</code> containing the error message.</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TryGetRoot(out Folder value, params EntityMessageContainer[] messages)
        {
            return this.TryGetRoot(out value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtensionPoints for Root

        internal bool InternalCheckGetRoot(ErrorHandlingEnum errorHandling, 
                                                                          params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Method to CheckGet root
        /// </summary>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Get</code> method for Root should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckGetRoot(params EntityMessageContainer[] messages)
        {
            return this.CheckGetRoot(ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }

        internal bool CheckGetRoot(ErrorHandlingEnum errorHandling, 
                                                   params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(RootPropertyName);
            }
            bool result = this.CheckRoot(errorHandling, messages);
            result = result && this.InternalCheckGetRoot(errorHandling, messages);
            return result;
        }

        private bool CheckRoot(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // check if the object "knows" its state. For example if all properties are available.
            result = result && this.InternalCheckRoot(errorHandling, messages);
            return result;
        }

        private bool InternalCheckRoot(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } 
        #endregion
        #endregion

        #region Author defined in System

        #region Getter and Setter

        private string GetAuthor()
        {
            // Author, Description and Name are not stored on the project; they are read from and
            // written to the root folder, so the Check methods first verify that Root is
            // available.
            return this.Root.Author;
        }

        internal void SetAuthor(string value)
        {
            this.Root.SetAuthor(value);

        }
        private bool TryGetAuthor(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckGetAuthor(errorHandling, messages))
            {
                // Perform get method
                value = this.GetAuthor();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Method to get value of author
        /// </summary>
        /// <param name="value">value wich be assigned to author.</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// <para>If the method is called with only <code>value</code> and the <code>Get</code> method for Author would return 
        /// with an error, <code>value</code> will be set to null and an exception will be thrown.</para>
        /// <para>If the method is called with <code>value</code> and <code>messages</code>, the <code>Get</code> method for Author would return with an error (normal behaviour)
        /// and the method will return null with <code>messages</code> containing the error message.</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TryGetAuthor(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAuthor(out value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }

        #endregion


        #region ExtensionPoints for Author

        internal bool CheckGetAuthor(ErrorHandlingEnum errorHandling, 
                                                         params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(AuthorPropertyName);
            }
            bool result = this.CheckAuthor(errorHandling, messages);
            // The root folder's own check runs only if the project-level check passed. In
            // AddMessageOnly mode a root failure copies the folder's IDataErrorInfo text for the
            // same GUI property name onto this project.
            if (result)
            {
                result = result && this.Root.CheckGetAuthor(errorHandling, messages);
                if (!result && errorHandling == ErrorHandlingEnum.AddMessageOnly)
                {
                    this.PropertyErrorMessages.Append(AuthorPropertyName, ((IDataErrorInfo)this.Root)[AuthorPropertyName]);
                }
            }
            result = result && this.InternalCheckGetAuthor(errorHandling, messages);
            return result;
        }
        internal bool InternalCheckGetAuthor(ErrorHandlingEnum errorHandling, 
                                                                          params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Method to CheckGet author
        /// </summary>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Get</code> method for Author should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckGetAuthor(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAuthor(ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion
        #region ExtPointsForAuthor

        private bool TrySetAuthor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckSetAuthor(value, errorHandling, messages))
            {
                // Perform Set method
                this.SetAuthor(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Method to set author
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">container containing all information about errors.</param>
        /// <remarks>
        /// <para>If the method is called without <code>messages</code> and the <code>Set</code> method for Author would return 
        /// with an error, an exception will be thrown.</para>
        /// <para>If the method is called with <code>messages</code>, the <code>Set</code> method for Author would not return with an error (normal behaviour).</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TrySetAuthor(string value, params EntityMessageContainer[] messages)
        {
            return this.TrySetAuthor(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtensionPoints for Author

        internal bool CheckSetAuthor(string value, ErrorHandlingEnum errorHandling, 
                                                         params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(AuthorPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckAuthor(errorHandling, messages);

            if (result)
            {
                // total set allowed flag is true, so we do not need to check the property set 
                result = result && this.Root.CheckSetAuthor(value, errorHandling, messages);
                if (!result && errorHandling == ErrorHandlingEnum.AddMessageOnly)
                {
                    this.PropertyErrorMessages.Append(AuthorPropertyName, ((IDataErrorInfo)this.Root)[AuthorPropertyName]);
                }
            }
            result = result && this.InternalCheckSetAuthor(value, errorHandling, messages);
            return result;
        }

        internal bool InternalCheckSetAuthor(string value, 
                                                                      ErrorHandlingEnum errorHandling, 
                                                                      params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Method to CheckSet author
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Set</code> method for Author should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckSetAuthor(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetAuthor(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region Hardwiring-Infrastructure for Author
        /// <summary>
        /// Method checks if it could be possible to change a property (for internal usage only)
        /// </summary>
        /// <param name="errorHandling"></param>
        /// <param name="messages"></param>
        /// <returns></returns>
        /// <remarks>
        /// It will return false in the following cases:
        /// root is null.
        /// </remarks>
        private bool CheckAuthor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // check for a valid Root
            bool result = this.CheckGetRoot(errorHandling, messages);
            // A missing root fails the check. In ReturnResultOnly mode this throws instead of
            // returning false; in AddMessageOnly mode it records a GUI message; in every mode the
            // first container, if given, also receives the message.
            if (result && this.Root == null)
            {
                result = false;
                string errorMessage = null;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ReturnResultOnly:
                        // This throw ends the case, so no fall-through occurs; only AddMessageOnly
                        // writes to PropertyErrorMessages.
                        throw new PropertyNotAvailableException("Author", "Root");
                    case ErrorHandlingEnum.AddMessageOnly:
                        errorMessage = string.Format(Edr.PropertyNotAvailableErrorProviderString, "Author");
                        this.PropertyErrorMessages.Append(AuthorPropertyName, errorMessage);
                        break;
                }
                // Only messages[0] receives the error; further containers passed in the params
                // array are ignored.
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Author", "Root"));
                }
            }
            result = result && this.InternalCheckAuthor(errorHandling, messages);
            return result;
        }

        private bool InternalCheckAuthor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } 
        #endregion

        #region ExtPointsForAuthor

        /// <summary>
        /// The author which has the copyright for this element
        /// </summary>
        /// <exception cref="PropertyNotAvailableException">If Author is not available, this exception will be thrown</exception>
        /// <exception cref="PropertyNotWriteableException">If Author is not writeable, this exception will be thrown</exception>
        [Category("Debug")]
        public string Author
        {
            get
            { 
                string value;
                // ReturnResultOnly is the throwing mode of these checks: a missing root raises
                // PropertyNotAvailableException rather than returning a null author.
                this.TryGetAuthor(out value, ErrorHandlingEnum.ReturnResultOnly);
                return value;    
            }
            set
            {
                    // A failed check in ReturnResultOnly mode either throws or returns without
                    // setting, so the setter can silently leave the old value.
                    this.TrySetAuthor(value, ErrorHandlingEnum.ReturnResultOnly);
            }
        }


        #region Method called by the GUI Client only / bad style
        /// <summary>
        /// The author which has the copyright for this element
        /// </summary>
        /// <exception cref="PropertyNotAvailableException">If Author is not available, this exception will be thrown</exception>
        /// This property is called by the GUI. Do not use it in any other circumstances.
        [GlobalizedCategory("General")]
        public string AuthorGui
        {
            get
            {
                string value;
                // The GUI variants use AddMessageOnly, so errors are collected for display under
                // AuthorGui instead of being thrown.
                this.TryGetAuthor(out value, ErrorHandlingEnum.AddMessageOnly);
                return value;
            }
            set
            {
                this.TrySetAuthor(value, ErrorHandlingEnum.AddMessageOnly);
            }
        }
        #endregion
        #endregion

        #region ExtPointsForAuthor

        #endregion
        #endregion

        #region ConnectionString defined by special property block

        #region Getter and Setter

        private string GetConnectionString()
        {
            return this.connectionString;
        }

        internal void SetConnectionString(string value)
        {
            if (this.connectionString != value)
            {
                // An undo command holding the old and new value is recorded before the field
                // changes, and only when the value really differs, so no-op sets leave no undo
                // entry.
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this,
                            "ConnectionString",
                            this.connectionString,
                            value);
                this.connectionString = value;
                NotifyPropertyChanged("ConnectionString");
            }

        }
        private bool TryGetConnectionString(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckGetConnectionString(errorHandling, messages))
            {
                // Perform get method
                value = this.GetConnectionString();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Method to get value of connectionString
        /// </summary>
        /// <param name="value">value wich be assigned to connectionString.</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// <para>If the method is called with only <code>value</code> and the <code>Get</code> method for ConnectionString would return 
        /// with an error, <code>value</code> will be set to null and an exception will be thrown.</para>
        /// <para>If the method is called with <code>value</code> and <code>messages</code>, the <code>Get</code> method for ConnectionString would return with an error (normal behaviour)
        /// and the method will return null with <code>messages</code> containing the error message.</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TryGetConnectionString(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetConnectionString(out value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtensionPoints for ConnectionString

        internal bool CheckGetConnectionString(ErrorHandlingEnum errorHandling,
                                                   params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(ConnectionStringPropertyName);
            }
            bool result = this.CheckConnectionString(errorHandling, messages);
            result = result && this.InternalCheckGetConnectionString(errorHandling, messages);
            return result;
        }
        internal bool InternalCheckGetConnectionString(ErrorHandlingEnum errorHandling, 
                                                                          params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Method to CheckGet connectionString
        /// </summary>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Get</code> method for ConnectionString should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckGetConnectionString(params EntityMessageContainer[] messages)
        {
            return this.CheckGetConnectionString(ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtPointsForConnectionString

        private bool TrySetConnectionString(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckSetConnectionString(value, errorHandling, messages))
            {
                // Perform Set method
                this.SetConnectionString(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Method to set connectionString
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">container containing all information about errors.</param>
        /// <remarks>
        /// <para>If the method is called without <code>messages</code> and the <code>Set</code> method for ConnectionString would return 
        /// with an error, an exception will be thrown.</para>
        /// <para>If the method is called with <code>messages</code>, the <code>Set</code> method for ConnectionString would not return with an error (normal behaviour).</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TrySetConnectionString(string value, params EntityMessageContainer[] messages)
        {
            return this.TrySetConnectionString(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtensionPoints for ConnectionString
        /// <returns>indicates whether the method has finished without an error</returns>
        internal bool CheckSetConnectionString(string value, ErrorHandlingEnum errorHandling, 
                                                         params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(ConnectionStringPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckConnectionString(errorHandling, messages);

            result = result && this.InternalCheckSetConnectionString(value, errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Method to CheckSet connectionString
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Set</code> method for ConnectionString should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckSetConnectionString(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetConnectionString(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region Hardwiring-Infrastructure for ConnectionString

        private bool CheckConnectionString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // check if the object "knows" its state. For example if all properties are available.
            result = result && this.InternalCheckConnectionString(errorHandling, messages);
            return result;
        }

        private bool InternalCheckConnectionString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } 
        #endregion

        #region ExtPointsForConnectionString

        /// <summary>
        /// The connectionString to the torneTec database
        /// </summary>
        /// <exception cref="PropertyNotAvailableException">If ConnectionString is not available, this exception will be thrown</exception>
        /// <exception cref="PropertyNotWriteableException">If ConnectionString is not writeable, this exception will be thrown</exception>
        [Category("Debug")]
        public string ConnectionString
        {
            get
            { 
                string value;
                this.TryGetConnectionString(out value, ErrorHandlingEnum.ReturnResultOnly);
                return value;    
            }
            set
            {
                    this.TrySetConnectionString(value, ErrorHandlingEnum.ReturnResultOnly);
            }
        }

        #endregion
        #endregion

        #region Description defined in System

        #region Getter and Setter

        private string GetDescription()
        {
            return this.Root.Description;
        }

        internal void SetDescription(string value)
        {
            this.Root.SetDescription(value);

        }
        private bool TryGetDescription(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckGetDescription(errorHandling, messages))
            {
                // Perform get method
                value = this.GetDescription();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Method to get value of description
        /// </summary>
        /// <param name="value">value wich be assigned to description.</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// <para>If the method is called with only <code>value</code> and the <code>Get</code> method for Description would return 
        /// with an error, <code>value</code> will be set to null and an exception will be thrown.</para>
        /// <para>If the method is called with <code>value</code> and <code>messages</code>, the <code>Get</code> method for Description would return with an error (normal behaviour)
        /// and the method will return null with <code>messages</code> containing the error message.</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TryGetDescription(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDescription(out value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }

        #endregion


        #region ExtensionPoints for Description

        internal bool CheckGetDescription(ErrorHandlingEnum errorHandling, 
                                                         params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(DescriptionPropertyName);
            }
            bool result = this.CheckDescription(errorHandling, messages);
            if (result)
            {
                result = result && this.Root.CheckGetDescription(errorHandling, messages);
                if (!result && errorHandling == ErrorHandlingEnum.AddMessageOnly)
                {
                    this.PropertyErrorMessages.Append(DescriptionPropertyName, ((IDataErrorInfo)this.Root)[DescriptionPropertyName]);
                }
            }
            result = result && this.InternalCheckGetDescription(errorHandling, messages);
            return result;
        }
        internal bool InternalCheckGetDescription(ErrorHandlingEnum errorHandling, 
                                                                          params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Method to CheckGet description
        /// </summary>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Get</code> method for Description should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckGetDescription(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDescription(ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion
        #region ExtPointsForDescription

        private bool TrySetDescription(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckSetDescription(value, errorHandling, messages))
            {
                // Perform Set method
                this.SetDescription(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Method to set description
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">container containing all information about errors.</param>
        /// <remarks>
        /// <para>If the method is called without <code>messages</code> and the <code>Set</code> method for Description would return 
        /// with an error, an exception will be thrown.</para>
        /// <para>If the method is called with <code>messages</code>, the <code>Set</code> method for Description would not return with an error (normal behaviour).</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TrySetDescription(string value, params EntityMessageContainer[] messages)
        {
            return this.TrySetDescription(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtensionPoints for Description

        internal bool CheckSetDescription(string value, ErrorHandlingEnum errorHandling, 
                                                         params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(DescriptionPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckDescription(errorHandling, messages);

            if (result)
            {
                // total set allowed flag is true, so we do not need to check the property set 
                result = result && this.Root.CheckSetDescription(value, errorHandling, messages);
                if (!result && errorHandling == ErrorHandlingEnum.AddMessageOnly)
                {
                    this.PropertyErrorMessages.Append(DescriptionPropertyName, ((IDataErrorInfo)this.Root)[DescriptionPropertyName]);
                }
            }
            result = result && this.InternalCheckSetDescription(value, errorHandling, messages);
            return result;
        }

        internal bool InternalCheckSetDescription(string value, 
                                                                      ErrorHandlingEnum errorHandling, 
                                                                      params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Method to CheckSet description
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Set</code> method for Description should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckSetDescription(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetDescription(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region Hardwiring-Infrastructure for Description
        /// <summary>
        /// Method checks if it could be possible to change a property (for internal usage only)
        /// </summary>
        /// <param name="errorHandling"></param>
        /// <param name="messages"></param>
        /// <returns></returns>
        /// <remarks>
        /// It will return false in the following cases:
        /// root is null.
        /// </remarks>
        private bool CheckDescription(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // check for a valid Root
            bool result = this.CheckGetRoot(errorHandling, messages);
            // Same missing-root rule as for Author: it throws in ReturnResultOnly mode, records a
            // GUI text in AddMessageOnly mode, and fills the first container when one is passed.
            if (result && this.Root == null)
            {
                result = false;
                string errorMessage = null;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ReturnResultOnly:
                        throw new PropertyNotAvailableException("Description", "Root");
                    case ErrorHandlingEnum.AddMessageOnly:
                        errorMessage = string.Format(Edr.PropertyNotAvailableErrorProviderString, "Description");
                        this.PropertyErrorMessages.Append(DescriptionPropertyName, errorMessage);
                        break;
                }
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Description", "Root"));
                }
            }
            result = result && this.InternalCheckDescription(errorHandling, messages);
            return result;
        }

        private bool InternalCheckDescription(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } 
        #endregion

        #region ExtPointsForDescription

        /// <summary>
        /// The description of this project
        /// </summary>
        /// <exception cref="PropertyNotAvailableException">If Description is not available, this exception will be thrown</exception>
        /// <exception cref="PropertyNotWriteableException">If Description is not writeable, this exception will be thrown</exception>
        [Category("Debug")]
        public string Description
        {
            get
            { 
                string value;
                this.TryGetDescription(out value, ErrorHandlingEnum.ReturnResultOnly);
                return value;    
            }
            set
            {
                    this.TrySetDescription(value, ErrorHandlingEnum.ReturnResultOnly);
            }
        }


        #region Method called by the GUI Client only / bad style
        /// <summary>
        /// The description of this project
        /// </summary>
        /// <exception cref="PropertyNotAvailableException">If Description is not available, this exception will be thrown</exception>
        /// <exception cref="PropertyNotWriteableException">If Description is not writeable, this exception will be thrown</exception>
        /// This property is called by the GUI. Do not use it in any other circumstances.
        [GlobalizedCategory("General")]
        public string DescriptionGui
        {
            get
            {
                string value;
                // Description errors in the GUI are stored under DescriptionGui and are not
                // thrown.
                this.TryGetDescription(out value, ErrorHandlingEnum.AddMessageOnly);
                return value;
            }
            set
            {
                this.TrySetDescription(value, ErrorHandlingEnum.AddMessageOnly);
            }
        }
        #endregion
        #endregion

        #region ExtPointsForDescription
        #endregion
        #endregion

        #region File defined by special property block

        #region Getter and Setter

        private string GetFile()
        {
            return this.file;
        }

        internal void SetFile(string value)
        {
            if (this.file != value)
            {
                // An undo entry is recorded only for a real change, before the assignment, so undo
                // can restore the previous path.
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this,
                            "File",
                            this.file,
                            value);
                this.file = value;
                NotifyPropertyChanged("File");
            }

        }
        private bool TryGetFile(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckGetFile(errorHandling, messages))
            {
                // Perform get method
                value = this.GetFile();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Method to get value of file
        /// </summary>
        /// <param name="value">value wich be assigned to file.</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// <para>If the method is called with only <code>value</code> and the <code>Get</code> method for File would return 
        /// with an error, <code>value</code> will be set to null and an exception will be thrown.</para>
        /// <para>If the method is called with <code>value</code> and <code>messages</code>, the <code>Get</code> method for File would return with an error (normal behaviour)
        /// and the method will return null with <code>messages</code> containing the error message.</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TryGetFile(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetFile(out value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtensionPoints for File

        internal bool CheckGetFile(ErrorHandlingEnum errorHandling,
                                                   params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(FilePropertyName);
            }
            bool result = this.CheckFile(errorHandling, messages);
            result = result && this.InternalCheckGetFile(errorHandling, messages);
            return result;
        }
        internal bool InternalCheckGetFile(ErrorHandlingEnum errorHandling, 
                                                                          params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Method to CheckGet file
        /// </summary>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Get</code> method for File should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckGetFile(params EntityMessageContainer[] messages)
        {
            return this.CheckGetFile(ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtPointsForFile

        private bool TrySetFile(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckSetFile(value, errorHandling, messages))
            {
                // Perform Set method
                this.SetFile(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Method to set file
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">container containing all information about errors.</param>
        /// <remarks>
        /// <para>If the method is called without <code>messages</code> and the <code>Set</code> method for File would return 
        /// with an error, an exception will be thrown.</para>
        /// <para>If the method is called with <code>messages</code>, the <code>Set</code> method for File would not return with an error (normal behaviour).</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TrySetFile(string value, params EntityMessageContainer[] messages)
        {
            return this.TrySetFile(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtensionPoints for File
        /// <returns>indicates whether the method has finished without an error</returns>
        internal bool CheckSetFile(string value, ErrorHandlingEnum errorHandling, 
                                                         params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(FilePropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckFile(errorHandling, messages);

            result = result && this.InternalCheckSetFile(value, errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Method to CheckSet file
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Set</code> method for File should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckSetFile(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetFile(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region Hardwiring-Infrastructure for File

        private bool CheckFile(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // check if the object "knows" its state. For example if all properties are available.
            result = result && this.InternalCheckFile(errorHandling, messages);
            return result;
        }

        private bool InternalCheckFile(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } 
        #endregion

        #region ExtPointsForFile

        /// <summary>
        /// The path and name to the save file of this project
        /// </summary>
        /// <exception cref="PropertyNotAvailableException">If File is not available, this exception will be thrown</exception>
        /// <exception cref="PropertyNotWriteableException">If File is not writeable, this exception will be thrown</exception>
        [Category("Debug")]
        public string File
        {
            get
            { 
                string value;
                this.TryGetFile(out value, ErrorHandlingEnum.ReturnResultOnly);
                return value;    
            }
            set
            {
                    this.TrySetFile(value, ErrorHandlingEnum.ReturnResultOnly);
            }
        }

        #endregion
        #endregion

        #region Name defined in System

        #region Getter and Setter

        private string GetName()
        {
            return this.Root.Name;
        }

        internal void SetName(string value)
        {
            this.Root.SetName(value);

        }
        private bool TryGetName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckGetName(errorHandling, messages))
            {
                // Perform get method
                value = this.GetName();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Method to get value of name
        /// </summary>
        /// <param name="value">value wich be assigned to name.</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// <para>If the method is called with only <code>value</code> and the <code>Get</code> method for Name would return 
        /// with an error, <code>value</code> will be set to null and an exception will be thrown.</para>
        /// <para>If the method is called with <code>value</code> and <code>messages</code>, the <code>Get</code> method for Name would return with an error (normal behaviour)
        /// and the method will return null with <code>messages</code> containing the error message.</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TryGetName(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetName(out value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }

        #endregion


        #region ExtensionPoints for Name

        internal bool CheckGetName(ErrorHandlingEnum errorHandling, 
                                                         params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(NamePropertyName);
            }
            bool result = this.CheckName(errorHandling, messages);
            if (result)
            {
                result = result && this.Root.CheckGetName(errorHandling, messages);
                if (!result && errorHandling == ErrorHandlingEnum.AddMessageOnly)
                {
                    this.PropertyErrorMessages.Append(NamePropertyName, ((IDataErrorInfo)this.Root)[NamePropertyName]);
                }
            }
            result = result && this.InternalCheckGetName(errorHandling, messages);
            return result;
        }
        internal bool InternalCheckGetName(ErrorHandlingEnum errorHandling, 
                                                                          params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Method to CheckGet name
        /// </summary>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Get</code> method for Name should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckGetName(params EntityMessageContainer[] messages)
        {
            return this.CheckGetName(ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion
        #region ExtPointsForName

        private bool TrySetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Perform Check method
            if (this.CheckSetName(value, errorHandling, messages))
            {
                // Perform Set method
                this.SetName(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Method to set name
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">container containing all information about errors.</param>
        /// <remarks>
        /// <para>If the method is called without <code>messages</code> and the <code>Set</code> method for Name would return 
        /// with an error, an exception will be thrown.</para>
        /// <para>If the method is called with <code>messages</code>, the <code>Set</code> method for Name would not return with an error (normal behaviour).</para>
        /// </remarks>
        /// <returns>indicates whether the method has finished without an error</returns>
        public bool TrySetName(string value, params EntityMessageContainer[] messages)
        {
            return this.TrySetName(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region ExtensionPoints for Name
        /// <returns>indicates whether the method has finished without an error</returns>
        internal bool CheckSetName(string value, ErrorHandlingEnum errorHandling, 
                                                         params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddMessageOnly)
            {
                this.PropertyErrorMessages.Remove(NamePropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckName(errorHandling, messages);

            if (result)
            {
                // total set allowed flag is true, so we do not need to check the property set 
                result = result && this.Root.CheckSetName(value, errorHandling, messages);
                if (!result && errorHandling == ErrorHandlingEnum.AddMessageOnly)
                {
                    this.PropertyErrorMessages.Append(NamePropertyName, ((IDataErrorInfo)this.Root)[NamePropertyName]);
                }
            }
            result = result && this.InternalCheckSetName(value, errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Method to CheckSet name
        /// </summary>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// <para>If the method is called without <code>messages</code>, an exception will be thrown if the <code>Set</code> method for Name should return with an error.</para>
        /// </remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckSetName(params EntityMessageContainer[] messages)
        {
            // This overload checks only writeability and root availability, not a concrete value,
            // so the folder's name rules and the reserved name are not applied.
            bool result = this.CheckIsWriteable(ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
            result = result && this.CheckName(ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
            return result;
        }

        /// <summary>
        /// Method to CheckSet name
        /// </summary>
        /// <param name="value">value to be set</param>
        /// <param name="messages">messages containing information about errors.</param>
        /// <remarks>
        /// If the method is called without <code>messages</code>, an exception will be thrown if the <code>Set</code> method for Name should return with an error</remarks>
        /// <returns>indicates whether the check was successful</returns>
        public bool CheckSetName(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetName(value, ErrorHandlingEnum.ReturnResultAndAddMessage, messages);
        }
        #endregion

        #region Hardwiring-Infrastructure for Name
        /// <summary>
        /// Method checks if it could be possible to change a property (for internal usage only)
        /// </summary>
        /// <param name="errorHandling"></param>
        /// <param name="messages"></param>
        /// <returns></returns>
        /// <remarks>
        /// It will return false in the following cases:
        /// root is null.
        /// </remarks>
        private bool CheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // check for a valid Root
            bool result = this.CheckGetRoot(errorHandling, messages);
            // Same missing-root rule as for Author. Since QualifiedName calls CheckGetName, the
            // name and qualified name depend on this check.
            if (result && this.Root == null)
            {
                result = false;
                string errorMessage = null;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ReturnResultOnly:
                        throw new PropertyNotAvailableException("Name", "Root");
                    case ErrorHandlingEnum.AddMessageOnly:
                        errorMessage = string.Format(Edr.PropertyNotAvailableErrorProviderString, "Name");
                        this.PropertyErrorMessages.Append(NamePropertyName, errorMessage);
                        break;
                }
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Name", "Root"));
                }
            }
            result = result && this.InternalCheckName(errorHandling, messages);
            return result;
        }

        private bool InternalCheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } 
        #endregion

        #region ExtPointsForName

        /// <summary>
        /// The name of the entity
        /// </summary>
        /// <exception cref="PropertyNotAvailableException">If Name is not available, this exception will be thrown</exception>
        /// <exception cref="PropertyNotWriteableException">If Name is not writeable, this exception will be thrown</exception>
        [Category("Debug")]
        public string Name
        {
            get
            { 
                string value;
                this.TryGetName(out value, ErrorHandlingEnum.ReturnResultOnly);
                return value;    
            }
            set
            {
                    // Name changes are routed to the root folder; the reserved name
                    // "ProjectLibrary" is refused here, after the folder's own check.
                    this.TrySetName(value, ErrorHandlingEnum.ReturnResultOnly);
            }
        }


        #region Method called by the GUI Client only / bad style
        /// <summary>
        /// The name of the entity
        /// </summary>
        /// <exception cref="PropertyNotAvailableException">If Name is not available, this exception will be thrown</exception>
        /// <exception cref="PropertyNotWriteableException">If Name is not writeable, this exception will be thrown</exception>
        /// This property is called by the GUI. Do not use it in any other circumstances.
        [GlobalizedCategory("General")]
        public string NameGui
        {
            get
            {
                string value;
                this.TryGetName(out value, ErrorHandlingEnum.AddMessageOnly);
                return value;
            }
            set
            {
                // GUI writes of the name collect errors under NameGui instead of throwing.
                this.TrySetName(value, ErrorHandlingEnum.AddMessageOnly);
            }
        }
        #endregion
        #endregion

        #region ExtPointsForName
        #endregion
        #endregion             

        #region Private Methods

        private void Initialize()
        { 
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
            // Owned-role registration and MakePersistent run only when the runtime type is exactly
            // Project, so a derived type does neither here.
            if (this.GetType() == typeof(Project))
            {
                this.InitializeSubsettedRolls();
            }




            // No containment hardwiring needed because this entity is not any owned

            // create persistence copy
            if (this.GetType() == typeof(Project))
            {
                // MakePersistent is the last step of construction, after the owned roles are
                // registered, so the persisted object already has its root, library and package in
                // place.
                this.MakePersistent();
            }
        }

        /// <summary>
        /// Called after loading object from ORMapper DB
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The base initialization runs first, then the root project and sort flags are set,
            // then the owned roles are registered, only for exact Project instances.
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (this.GetType() == typeof(Project))
            {
                this.InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(Project source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(Project source)
        { }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // A copy protocol that has already recorded this project returns the earlier copy, so
            // shared or cyclic references resolve to one copy instead of recursing.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                // The protocol is dereferenced without a null check, so DeepCopy requires a
                // non-null protocol, unlike ShallowCopy, which passes null into the constructor.
                Project copy = new Project(this, CopyKind.DeepCopy, copyProtocol);
                // The deep copy is passed through InitializeByORMapper so it follows the same
                // post-load path as an object read from the database; this also makes the copy the
                // root project and applies the sort flags to its folder.
                copy.InitializeByORMapper();


                return copy;
            }
        }
        
        /// <summary>
        /// Create a minimal version of this object that has no owned objects 
        /// and a copy of all the primitive properties
        /// </summary>
        /// <returns></returns>
        public override object ShallowCopy()
        {
            // A shallow copy passes a null copy protocol, which is accepted only because the
            // ShallowCopy branch never uses it.
            Project copy = new Project(this, CopyKind.ShallowCopy, null);
            // The shallow copy is not passed through InitializeByORMapper, so unlike a deep copy
            // it does not become the root project.
            copy.InitializeShallowCopy(this);
            return copy;
        }

        private void InitializePrimitivesForCopy(Project source)
        {
            // Only primitive fields are copied here; owned objects are handled by the copy
            // constructor, and the Guid id fields are not copied.
            this.connectionString = source.connectionString;
            this.file = source.file;
            this.isARSystemsListSorted = source.isARSystemsListSorted;
            this.isChildFolderListSorted = source.isChildFolderListSorted;
            this.isCommunicationSystemsListSorted = source.isCommunicationSystemsListSorted;
            this.isHardwareSystemsListSorted = source.isHardwareSystemsListSorted;
            this.isSoftwareSystemsListSorted = source.isSoftwareSystemsListSorted;
        }


        #endregion

        #region Overridden Event Handling Infrastructure

        internal override IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                List<PropertyEventWrapperItem> list = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
                // Root property changes are forwarded as changes of this project only when the
                // root is available; without a root the list contains only the base entries.
                if (this.CheckGetRoot())
                {
                    // The folder's Author, Description and Name changes are re-raised under the
                    // same names on the project, because the project stores none of these itself.
                    list.Add(new PropertyEventWrapperItem(this.Root,
                                                              "Author",
                                                              "Author"));
                    list.Add(new PropertyEventWrapperItem(this.Root,
                                                              "Description",
                                                              "Description"));
                    list.Add(new PropertyEventWrapperItem(this.Root,
                                                              "Name",
                                                              "Name"));
                }
                return list;
            }
        }

        #endregion

        #region overriden OwnedRollRegistration

        /// <summary>
        /// Registers the owned entities of this project.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // Registration order is package, library, root, followed by the base roles; any of the
            // three may be null after a copy from a source that lacked it.
            OwnedEntities.RegisterEntity(rootPackage, this, "RootPackage");
            OwnedEntities.RegisterEntity(projectLibrary, this, "ProjectLibrary");
            OwnedEntities.RegisterEntity(root, this, "Root");

            base.InitializeSubsettedRolls();
        }


        #endregion
    }
}
