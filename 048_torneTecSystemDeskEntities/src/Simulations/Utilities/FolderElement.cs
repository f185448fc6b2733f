using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Linq;

namespace torneTec.SystemDesk.Entities.Simulations.Utilities {
  /// <summary>
  /// Delegate for the FolderElementPropertyChanged event defined by the FolderElement class.
  /// </summary>
  public delegate void FolderElementPropertyChanged();

  /// <summary>
  /// Class FolderElement is a data container which contains data to a folder of any variable container. It
  /// has the ability to delete a folder (e.g. the parent folder) and it implements the INotifyPropertyChanged
  /// interface to monitor property changes with any property that is bound to a control.
  /// </summary>
  public sealed class FolderElement : INotifyPropertyChanged {

    /// <summary>
    /// Backing delegate for PropertyChanged, raised whenever the wrapped folder reports any
    /// property change.
    /// </summary>
    private PropertyChangedEventHandler notifyPropertyChanged;
    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged {
      add { notifyPropertyChanged += value; }
      remove { notifyPropertyChanged -= value; }
    }

    /// <summary>
    /// Static: shared by every FolderElement in the process, so a subscriber hears changes from all
    /// folders of all lists.
    /// </summary>
    private static FolderElementPropertyChanged notifyFolderElementPropertyChanged;
    /// <summary>
    /// Occurs when a the value of any folder element changes.
    /// </summary>
    public static event FolderElementPropertyChanged folderElementPropertyChanged {
      add {notifyFolderElementPropertyChanged += value; }
      remove {notifyFolderElementPropertyChanged -= value; }
    }

    private readonly VariableFolder folder;
    /// <summary>
    /// Static and set through SetExperiment; FolderName relies on it, so all elements strip the
    /// same experiment prefix.
    /// </summary>
    private static Experiment experiment;

    /// <summary>
    /// Initializes a new instance of the FolderElement class based on the VaribleFolder object.
    /// </summary>
    /// <param name="folder">The VariableFolder object, the element should represent.</param>
    /// <param name="connectToEvents">A value indicating if events to this folder element should be connected.</param>
    public FolderElement(VariableFolder folder, bool connectToEvents) {
      this.folder = folder;
      if (connectToEvents) {
        ConnectEvents();
      }
    }

    /// <summary>
    /// Gets the VariableFolder object embedded into this instance.
    /// </summary>
    public VariableFolder GetFolder {
      get {
        return folder;
      }
    }

    /// <summary>
    /// Gets a path, which represent the folder hierarchy of the folder.
    /// </summary>
    public string FolderName {
      get {
        String folderName = String.Empty;
        Pathname folderPath = null;
        Pathname experimentPath = null;
        // Returns an empty string when either qualified name is unavailable or no experiment has
        // been set.
        if (folder.TryGetQualifiedName(out folderPath) && experiment != null && experiment.TryGetQualifiedName(out experimentPath)) {
          folderName = folderPath.ToString();

          // replace experiment string from path
          folderName = folderName.Replace((String)experimentPath + "/", " ");
        }
        return folderName;
      }
    }
    /// <summary>
    /// Returns a string represents the hierarchy of the folder.
    /// </summary>
    /// <returns>A string represents the folder path.</returns>
    public override string ToString() {
      return FolderName;
    }

    /// <summary>
    /// Sends the folder element to SystemDesk's trash bin.
    /// </summary>
    public void DeleteFolderElement() {
      // Deletes the model folder itself. Removal from a FolderList happens only through the
      // container's ListChanged event.
      folder.Delete();
    }

    /// <summary>
    /// Sets an experiment entity. This entity is needed for internal processing.
    /// </summary>
    /// <param name="experimentEntity">The experiment entity.</param>
    public static void SetExperiment(Experiment experimentEntity) {
      experiment = experimentEntity;
    }

    private void ConnectEvents() {
      // watch for changing variables folder
      folder.PropertyChanged += new PropertyChangedEventHandler(Folder_PropertyChanged);
    }

    /// <summary>
    /// Disconnect from events. This method is typically used when the FolderElement is going to be rebound or destroyed
    /// but should still allow garbage cleanup, etc.
    /// </summary>
    public void DisconnectEvents() {
      // unhook listener events
      folder.PropertyChanged -= new PropertyChangedEventHandler(Folder_PropertyChanged);
    }

    /// <summary>
    /// The property name given is the fixed string "All Properties", not the name of the property
    /// that changed, so bound controls receive a general change notice.
    /// </summary>
    private void Folder_PropertyChanged(Object sender, PropertyChangedEventArgs e) {
      if (notifyPropertyChanged != null) {
        notifyPropertyChanged(this, new PropertyChangedEventArgs("All Properties"));
      }
      if (notifyFolderElementPropertyChanged != null) {
        notifyFolderElementPropertyChanged();
      }
    }
  }
}
