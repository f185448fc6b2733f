using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.Simulations.Utilities {
  /// <summary>
  /// Class FolderList is a derived class from BindingList. It contains a strong
  /// typed list of FolderElement objects. By means of this typed instances, one
  /// easily can bind folder elements to controls (e.g. to a ListControl). The
  /// FolderList class allows the user to get all folders of a specific variable
  /// container or a specific recursion level.
  /// </summary>
  public sealed class FolderList : BindingList<FolderElement>, INotifyPropertyChanged {

    /// <summary>
    /// Backing delegate for PropertyChanged; this class raises it only through
    /// NotifyPropertyChanged, and the shown code never calls that.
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
    /// Separate delegate that hides the ListChanged event of BindingList, so subscribers through
    /// this type receive only the notifications raised by NotifyListChanged.
    /// </summary>
    private ListChangedEventHandler notifyListChanged;
    /// <summary>
    /// Occurs when the items list of the binding list changes or an item in the
    /// list changes.
    /// </summary>
    public event ListChangedEventHandler ListChanged {
      add { notifyListChanged += value; }
      remove { notifyListChanged -= value; }
    }

    /// <summary>
    /// Every simulation group and simulation whose folders were collected is recorded here, so
    /// ConnectEvents and DisconnectEvents can reach the same set of containers.
    /// </summary>
    private List<SimulationGroup> simulationGroupList = new List<SimulationGroup>();

    private List<Simulation> simulationList = new List<Simulation>();

    /// <summary>
    /// Set at the end of the Experiment overload of InitiateFolderList; it stays null when the
    /// recursion never reaches experiment level, and then the experiment's folder list is not
    /// watched.
    /// </summary>
    private Experiment experiment;

    /// <summary>
    /// Initializes a new instance of the FolderList class based on the Experiment
    /// object and the recursion level of its configuration.
    /// </summary>
    /// <param name="experiment">The experiment object.</param>
    public FolderList(Experiment experiment) {
      Configuration config = experiment.Configuration;
      InitiateFolderList(experiment, config.SimRecursionLevel, true);
      // Must run after InitiateFolderList, because the subscription targets are only known once
      // recursion has filled the container fields.
      ConnectEvents();
    }

    /// <summary>
    /// Initializes a new instance of the FolderList class based on the Experiment
    /// object and the recursion level of its configuration.
    /// </summary>
    /// <param name="experiment">The experiment object.</param>
    /// <param name="connectToEvents">A value indicating if events to new created folders
    /// should be connected.</param>
    public FolderList(Experiment experiment, bool connectToEvents) {
      Configuration config = experiment.Configuration;
      InitiateFolderList(experiment, config.SimRecursionLevel, connectToEvents);
      if (connectToEvents) {
        ConnectEvents();
      }
    }

    /// <summary>
    /// Initializes a new instance of the FolderList class based on the Experiment
    /// object and the recursion level which is handed over via function call.
    /// </summary>
    /// <param name="experiment">The experiment object.</param>
    /// <param name="recursion">A define specifying the recursion level.</param>
    /// <param name="connectToEvents">A value indicating if events to new created folders
    /// should be connected.</param>
    public FolderList(Experiment experiment, bool connectToEvents, SimulationRecursionLevel recursion) {
      InitiateFolderList(experiment, recursion, connectToEvents);
      if (connectToEvents) {
        ConnectEvents();
      }
    }

    /// <summary>
    /// Initializes a new instance of the FolderList class based on the SimulationGroup
    /// object and the recursion level of its simulation configuration.
    /// </summary>
    /// <param name="simulationGroup">The simulation group object.</param>
    public FolderList(SimulationGroup simulationGroup) {
      Configuration config = FindEntities.FindSimulationConfiguration(simulationGroup);
      InitiateFolderList(simulationGroup, config.SimRecursionLevel, true);
      ConnectEvents();
    }

    /// <summary>
    /// Initializes a new instance of the FolderList class based on the SimulationGroup
    /// object and the recursion level of its simulation configuration.
    /// </summary>
    /// <param name="simulationGroup">The simulation group object.</param>
    /// <param name="connectToEvents">A value indicating if events to new created folders
    /// should be connected.</param>
    public FolderList(SimulationGroup simulationGroup, bool connectToEvents) {
      Configuration config = FindEntities.FindSimulationConfiguration(simulationGroup);
      InitiateFolderList(simulationGroup, config.SimRecursionLevel, connectToEvents);
      if (connectToEvents) {
        ConnectEvents();
      }
    }

    /// <summary>
    /// Initializes a new instance of the FolderList class based on the SimulationGroup
    /// object and the recursion level which is handed over via function call.
    /// </summary>
    /// <param name="simulationGroup">The simulation group object.</param>
    /// <param name="connectToEvents">A value indicating if events to new created folders
    /// should be connected.</param>
    /// <param name="recursion">A define specifying the recursion level.</param>
    public FolderList(SimulationGroup simulationGroup, bool connectToEvents, SimulationRecursionLevel recursion) {
      InitiateFolderList(simulationGroup, recursion, connectToEvents);
      if (connectToEvents) {
        ConnectEvents();
      }
    }

    /// <summary>
    /// Initializes a new instance of the FolderList class based on the Simulation
    /// object and the recursion level of its simulation configuration.
    /// </summary>
    /// <param name="simulation">The simulation object.</param>
    public FolderList(Simulation simulation) {
      Configuration config = FindEntities.FindSimulationConfiguration(simulation);
      InitiateFolderList(simulation, config.SimRecursionLevel, true);
      ConnectEvents();
    }

    /// <summary>
    /// Initializes a new instance of the FolderList class based on the Simulation
    /// object and the recursion level of its simulation configuration.
    /// </summary>
    /// <param name="simulation">The simulation object.</param>
    /// <param name="connectToEvents">A value indicating if events to new created folders
    /// should be connected.</param>
    public FolderList(Simulation simulation, bool connectToEvents) {
      Configuration config = FindEntities.FindSimulationConfiguration(simulation);
      InitiateFolderList(simulation, config.SimRecursionLevel, connectToEvents);
      if (connectToEvents) {
        ConnectEvents();
      }
    }

    /// <summary>
    /// Initializes a new instance of the FolderList class based on the Simulation
    /// object and the recursion level which is handed over via function call.
    /// </summary>
    /// <param name="simulation">The simulation object.</param>
    /// <param name="connectToEvents">A value indicating if events to new created folders
    /// should be connected.</param>
    /// <param name="recursion">A define specifying the recursion level.</param>
    public FolderList(Simulation simulation, bool connectToEvents, SimulationRecursionLevel recursion) {
      InitiateFolderList(simulation, recursion, connectToEvents);
      if (connectToEvents) {
        ConnectEvents();
      }
    }


    /// <summary>
    /// Adds the experiment's own folders, then at either AddAllFolders level also adds those of its
    /// direct simulations and groups. The same level is passed down, so a group still gets its
    /// simulations' folders.
    /// </summary>
    private void InitiateFolderList(Experiment experiment, SimulationRecursionLevel recursive, bool connectToEvents) {
      // get all own folders
      foreach (VariableFolder varsFolder in experiment.VariablesFolders) {
        this.Add(new FolderElement(varsFolder, connectToEvents));
      }
      // The RecurseTill levels fall through here and add nothing below the experiment, which ends
      // the upward recursion that started at a group or simulation.
      switch (recursive) {
        case SimulationRecursionLevel.AddAllFoldersFromExperiment:
        case SimulationRecursionLevel.AddAllFoldersFromSimulationGroup: {
            // get all folders from simulations of the experiment
            foreach (Simulation simulation in experiment.Simulations) {
              InitiateFolderList(simulation, recursive, connectToEvents);
            }
            // get all folders from simulation groups of the experiment
            foreach (SimulationGroup simulationGroup in experiment.SimulationGroups) {
              InitiateFolderList(simulationGroup, recursive, connectToEvents);
            }
            break;
          }
      }
      this.experiment = experiment;
    }

    /// <summary>
    /// Adds the group's own folders, then climbs to the experiment or descends into its
    /// simulations, depending on the level.
    /// </summary>
    private void InitiateFolderList(SimulationGroup simulationGroup, SimulationRecursionLevel recursive, bool connectToEvents) {
      // get all own folders
      foreach (VariableFolder varsFolder in simulationGroup.VariablesFolders) {
        this.Add(new FolderElement(varsFolder, connectToEvents));
      }
      switch (recursive) {
        // Coming up from a simulation, only the experiment is added, so sibling simulations of
        // this group stay out of the list.
        case SimulationRecursionLevel.RecurseTillExperimentFromSimulation: {
            // recurse till experiment level
            InitiateFolderList(simulationGroup.Experiment(), recursive, connectToEvents);
            break;
          }
        // Starting at the group, the experiment's folders and this group's simulations are both
        // included. The simulations are visited with OnlySimulation so they do not climb back up
        // and add folders twice.
        case SimulationRecursionLevel.RecurseTillExperimentFromSimulationGroup: {
            // recurse till experiment level
            InitiateFolderList(simulationGroup.Experiment(), recursive, connectToEvents);
            foreach (Simulation simulation in simulationGroup.Simulations) {
              InitiateFolderList(simulation, SimulationRecursionLevel.OnlySimulation, connectToEvents);
            }
            break;
          }
        case SimulationRecursionLevel.AddAllFoldersFromExperiment:
        case SimulationRecursionLevel.AddAllFoldersFromSimulationGroup: {
            // get all folders from simulations of the simulation group
            foreach (Simulation simulation in simulationGroup.Simulations) {
              // OnlySimulation stops the simulation from recursing upward, which would revisit
              // this group and duplicate its folders.
              InitiateFolderList(simulation, SimulationRecursionLevel.OnlySimulation, connectToEvents);
            }
            break;
          }
      }
      // Recorded after the recursion, so nested calls register their containers first; the order
      // of subscriptions does not matter.
      simulationGroupList.Add(simulationGroup);
    }

    /// <summary>
    /// Adds the simulation's own folders and, at the RecurseTill levels, moves up to its group or,
    /// when it has none, directly to the experiment.
    /// </summary>
    private void InitiateFolderList(Simulation simulation, SimulationRecursionLevel recursive, bool connectToEvents) {
      // get all own folders
      foreach (VariableFolder varsFolder in simulation.VariablesFolders) {
        this.Add(new FolderElement(varsFolder, connectToEvents));
      }
      switch (recursive) {
        case SimulationRecursionLevel.RecurseTillExperimentFromSimulation:
        // At RecurseTillSimulationGroup, the group call does not climb further, and neither does
        // the experiment call. With no group, this level still reaches the experiment.
        case SimulationRecursionLevel.RecurseTillSimulationGroup: {
            // recursive
            SimulationGroup simulationGroup = FindEntities.FindSimulationGroup(simulation);
            if (simulationGroup != null) {
              InitiateFolderList(simulationGroup, recursive, connectToEvents);
            } else {
              Experiment experiment = simulation.Experiment();
              InitiateFolderList(experiment, recursive, connectToEvents);
            }
            break;
          }
      }
      simulationList.Add(simulation);
    }


    /// <summary>
    /// Each container's VariablesFolders list is subscribed exactly once per recorded entry. A
    /// container recorded twice would deliver duplicate add and remove notifications.
    /// </summary>
    private void ConnectEvents() {
      if (experiment != null) {
        experiment.VariablesFolders.ListChanged += new ListChangedEventHandler(FolderAddedOrRemoved);
      }
      if (simulationGroupList != null) {
        foreach (SimulationGroup simulationGroup in simulationGroupList) {
          simulationGroup.VariablesFolders.ListChanged += new ListChangedEventHandler(FolderAddedOrRemoved);
        }
      }
      if (simulationList != null) {
        foreach (Simulation simulation in simulationList) {
          simulation.VariablesFolders.ListChanged += new ListChangedEventHandler(FolderAddedOrRemoved);
        }
      }
    }

    /// <summary>
    /// Disconnects all events the FolderList uses. This method should be
    /// called to avoid extra work being done when being rebound or released.
    /// </summary>
    public void DisconnectEvents() {
      // disconnect child's also!
      DisconnectChildEvents();

      // Removing a newly created delegate works because delegate equality compares the target and
      // the method, not the instance.
      if (experiment != null) {
        experiment.VariablesFolders.ListChanged -= new ListChangedEventHandler(FolderAddedOrRemoved);
      }
      if (simulationGroupList != null) {
        foreach (SimulationGroup simulationGroup in simulationGroupList) {
          simulationGroup.VariablesFolders.ListChanged -= new ListChangedEventHandler(FolderAddedOrRemoved);
        }
      }
      if (simulationList != null) {
        foreach (Simulation simulation in simulationList) {
          simulation.VariablesFolders.ListChanged -= new ListChangedEventHandler(FolderAddedOrRemoved);
        }
      }
      // After this point the list can no longer track its containers, and calling ConnectEvents
      // again subscribes nothing.
      experiment = null;
      simulationGroupList = null;
      simulationList = null;
    }

    /// <summary>
    /// The elements subscribed to their own folders, so they are unhooked as well; otherwise each
    /// folder keeps its element alive.
    /// </summary>
    private void DisconnectChildEvents() {
      foreach (FolderElement elem in Items) {
        elem.DisconnectEvents();
      }
    }

    private void FolderAddedOrRemoved(object sender, ListChangedEventArgs e) {

      // Assumes every ListChanged raised by a VariablesFolders list carries
      // EntityListChangedEventArgs; any other argument type makes eventArgs null and this throws.
      EntityListChangedEventArgs eventArgs = e as EntityListChangedEventArgs;
      switch (eventArgs.EntityListChangedType) {
        // Reordering or replacing inside a watched list leaves its set of folders unchanged, so
        // the list is left as is.
        case EntityListChangedType.Reorganized:
        case EntityListChangedType.EntityReplaced:
        case EntityListChangedType.EntitiesReplaced:
        case EntityListChangedType.EntityMovedInside:
        case EntityListChangedType.EntitiesMovedInside:
          break;
        case EntityListChangedType.EntityAdded:
        case EntityListChangedType.EntityInserted:
        case EntityListChangedType.EntitiesAdded:
          foreach (BaseElement entity in eventArgs.NewEntityList) {
            // New elements always connect to their folder, even when the list was built with
            // connectToEvents false, and they are appended at the end regardless of the container.
            this.Add(new FolderElement(entity as VariableFolder, true));
            // Raised after Add, so the position Count - 1 is the index of the element just
            // appended.
            NotifyListChanged(ListChangedType.ItemAdded, this.Count - 1);
          }
          break;
        case EntityListChangedType.Clear:
        case EntityListChangedType.EntityRemoved:
        case EntityListChangedType.EntitiesRemoved:
        case EntityListChangedType.EntityMovedOutside:
        case EntityListChangedType.EntitiesMovedOutside:
          foreach (BaseElement entity in eventArgs.RemovedEntityList) {
            foreach (FolderElement folderElem in Items) {
              // Reference comparison matches the removed entity with the exact folder instance the
              // element wraps; an entity that is not a Namespace never matches.
              if ((object)(entity as Namespace) == (object)folderElem.GetFolder) {
                folderElem.DisconnectEvents();
                // Index captured before removal; after Remove, later items shift down by one.
                int pos = this.Items.IndexOf(folderElem);
                this.Remove(folderElem);
                NotifyListChanged(ListChangedType.ItemDeleted, pos);
                // Leaving the inner loop at once is required, because Items changed and continuing
                // the enumeration would throw.
                break;
              }
            }
          }
          break;
      }
    }

    private void NotifyPropertyChanged(string info) {
      if (notifyPropertyChanged != null) {
        notifyPropertyChanged(this, new PropertyChangedEventArgs(info));
      }
    }

    private void NotifyListChanged(ListChangedType listChangedType, int position) {
      if (notifyListChanged != null) {
        notifyListChanged(this, new ListChangedEventArgs(listChangedType, position));
      }
    }
  }
}
