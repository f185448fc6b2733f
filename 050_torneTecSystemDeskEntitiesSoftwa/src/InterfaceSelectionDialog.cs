/*
 * Shows a picker dialog that lists the interface types of a project library as a filterable tree
 * and shows the chosen interface's properties in a side panel. A constructor flattens the library
 * folders into a list, feeds each entry to an XmlDocBuilder with a Name and Type attribute, and
 * hands the builder to the base view; the filter combo box runs XPath queries over those
 * attributes. On each selection the panel is given the tab control that matches the interface
 * kind, and that control gets the element as its DataObject. Context menu handlers create folders
 * or interfaces through LibraryFolder, open them in the dialog manager and rebuild the tree. The
 * Provided and Required buttons record which role the caller asked for in InterfaceDilogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Summary description for InterfaceSelectionDialog.
  /// </summary>
  public class InterfaceSelectionDialog : ComplexSelectionDialog
  {
    /// <summary>
    /// Cancel is the first member, so an unset result reads as Cancel until the Provided or
    /// Required handler overwrites it.
    /// </summary>
    public enum InterfaceDilogResultEnum
    {
      /// <summary>
      /// Cancel
      /// </summary>
      Cancel,

      /// <summary>
      /// Provided
      /// </summary>
      Provided,

      /// <summary>
      /// Required
      /// </summary>
      Required
    } ;

    /// <summary>
    /// Holds the default Cancel until OnButtonProvidedClicked or OnButtonRequiredClicked sets it
    /// just before the base button handling runs.
    /// </summary>
    private InterfaceDilogResultEnum interfaceDilogResult;
    public InterfaceDilogResultEnum InterfaceDilogResult
    {
      get
      {
        return interfaceDilogResult;
      }
      set
      {
        interfaceDilogResult = value;
      }
    }

    /// <summary>
    /// The interface passed in at construction; the tree opens on it, and the caption shows its
    /// name rather than the base class's current SelectedElement.
    /// </summary>
    InterfaceType selectedElement;

    /// <summary>
    /// Property views, one per interface kind. In calprmOnly mode only the calibration and general
    /// views are created and the other three stay null, which the null checks in
    /// InitInterfacePropertiesDialog and the calprmOnly check in UpdatePropertiesAfterSelect depend
    /// on.
    /// </summary>
    CalibrationInterfaceDialog calibrationComponentDialog;
    ClientServerInterfaceTypeDialog clientServerInterfaceDialog;
    SenderReceiverInterfaceTypeDialog senderReceiverInterfaceDialog;
    ModeSwitchInterfaceTypeDialog modeSwitchInterfaceDialog;
    GeneralTabDialog generalDialog;

    /// <summary>
    /// When this is null, the Properties and create handlers do nothing: they open no dialog and
    /// return null or an empty name.
    /// </summary>
    torneTec.SystemDesk.Components.IDialogManager dialogManager;

    ProjectLibrary projectLibrary;
    /// <summary>
    /// Created fresh by InitProjectLibraryView; the create handlers append to it and then pass it
    /// to InitView again, so the tree is rebuilt from the same builder.
    /// </summary>
    XmlDocBuilder xmlDocBuilder;

    /// <summary>
    /// False unless the constructor with the extra bool runs; it must be set before LoadDataTypes
    /// reads it.
    /// </summary>
    bool calprmOnly;

    /// <summary>
    /// required designer variable
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Empty default constructor.
    /// </summary>
    public InterfaceSelectionDialog()
    {
      // system designer control support
      InitializeComponent();
      // This constructor loads no library and creates no property views, so only the image
      // delegate and drop-down flag are set.
      ShowDropDownInterfaces = true;

      DefaultImageDelegate = new TreeThing.GetImageDelegate(CommonHelper.GetImage);
    }

    /// <summary>
    /// constructor for generic interfaces
    /// </summary>
    /// <param name="ownerForm"></param>
    /// <param name="dialogManager"></param>
    /// <param name="currentProject"></param>
    /// <param name="selectedElement"></param>
    public InterfaceSelectionDialog(Form ownerForm, InterfaceType selectedElement, torneTec.SystemDesk.Components.IDialogManager dialogManager, Projects.Project currentProject)
    {
      // system designer control support
      InitializeComponent();
      DefaultImageDelegate = new TreeThing.GetImageDelegate(CommonHelper.GetImage);
      // currentProject is dereferenced here, so it must not be null.
      projectLibrary = currentProject.ProjectLibrary;

      DialogType = ComplexSelectionDialog.SelectionDialogType.BaseTypeSelection;
      ShowDropDownInterfaces = true;

      // AddFilters wires the combo box and must run before any filter is chosen, because the
      // handler looks the chosen text up in PredefinedFilters.
      AddFilters();
      FillPredefinedFilters();

      clientServerInterfaceDialog = new ClientServerInterfaceTypeDialog(false);
      senderReceiverInterfaceDialog = new SenderReceiverInterfaceTypeDialog(false);
      modeSwitchInterfaceDialog = new ModeSwitchInterfaceTypeDialog(false);
      calibrationComponentDialog = new CalibrationInterfaceDialog(false);
      generalDialog = new GeneralTabDialog();

      if (ownerForm != null)
      {
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        // Places the dialog 25 pixels right of and below the owner, e.g. an owner at (100, 200)
        // puts this dialog at (125, 225).
        this.Location = new Point(ownerForm.Location.X + 25, ownerForm.Location.Y + 25);
      }

      this.dialogManager = dialogManager;
      this.selectedElement = selectedElement;

      // Must follow the creation of the views and the assignment of selectedElement, because it
      // docks and disables the views' tabs and opens the tree on selectedElement.
      InitInterfacePropertiesDialog();

      // panel with tab control as element will be added as reference
      this.PanelPropertyContents.Controls.Add(senderReceiverInterfaceDialog.GetTabControl);
    }

    /// <summary>
    /// calprmOnly
    /// </summary>
    /// <param name="ownerForm"></param>
    /// <param name="dialogManager"></param>
    /// <param name="currentProject"></param>
    /// <param name="selectedElement"></param>
    public InterfaceSelectionDialog(Form ownerForm, InterfaceType selectedElement, torneTec.SystemDesk.Components.IDialogManager dialogManager, Projects.Project currentProject, bool dummy)
    {
      // system designer control support
      InitializeComponent();
      // Set first here so the assignment is not skipped in this overload.
      this.selectedElement = selectedElement;
      DefaultImageDelegate = new TreeThing.GetImageDelegate(CommonHelper.GetImage);
      projectLibrary = currentProject.ProjectLibrary;

      DialogType = ComplexSelectionDialog.SelectionDialogType.BaseTypeSelection;
      ShowDropDownInterfaces = true;

      AddFilters();
      FillPredefinedFilters();

      calibrationComponentDialog = new CalibrationInterfaceDialog(false);
      generalDialog = new GeneralTabDialog();

      if (ownerForm != null)
      {
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Location = new Point(ownerForm.Location.X + 25, ownerForm.Location.Y + 25);
      }

      this.dialogManager = dialogManager;
      // Must be set before InitInterfacePropertiesDialog, so that LoadDataTypes collects only
      // calibration interface types.
      calprmOnly = true;
      // The Required button cannot be clicked in this mode.
      ButtonRequired.Enabled = false;
      CalprmInterfaceOnly();

      InitInterfacePropertiesDialog();

      this.PanelPropertyContents.Controls.Add(calibrationComponentDialog.GetTabControl);
    }

    /// <summary>
    /// Builds the tree, opens it on selectedElement, then fills the panel with each existing view's
    /// tab control and disables every tab page, so the views show values but cannot be edited in
    /// this dialog. Edits go through the dialog manager instead.
    /// </summary>
    private void InitInterfacePropertiesDialog()
    {
      InitProjectLibraryView();
      UpdateTreeView(selectedElement);

      if (modeSwitchInterfaceDialog != null)
      {
        modeSwitchInterfaceDialog.GetTabControl.Dock = DockStyle.Fill;
        foreach (TabPage tabpage in modeSwitchInterfaceDialog.GetTabControl.TabPages)
        {
          tabpage.Enabled = false;
        }
      }

      if (senderReceiverInterfaceDialog != null)
      {
        senderReceiverInterfaceDialog.GetTabControl.Dock = DockStyle.Fill;
        foreach (TabPage tabpage in senderReceiverInterfaceDialog.GetTabControl.TabPages)
        {
          tabpage.Enabled = false;
        }
      }

      if (clientServerInterfaceDialog != null)
      {
        clientServerInterfaceDialog.GetTabControl.Dock = DockStyle.Fill;
        foreach (TabPage tabpage in clientServerInterfaceDialog.GetTabControl.TabPages)
        {
          tabpage.Enabled = false;
        }
      }

      if (calibrationComponentDialog != null)
      {
        calibrationComponentDialog.GetTabControl.Dock = DockStyle.Fill;
        foreach (TabPage tabpage in calibrationComponentDialog.GetTabControl.TabPages)
        {
          tabpage.Enabled = false;
        }
      }

      // generalDialog is created by both library constructors, so it needs no null check.
      foreach (TabPage tabpage in generalDialog.GetTabControl.TabPages)
      {
        tabpage.Enabled = false;
      }
    }

    /// <summary>
    /// The "All" filter is added here in addition to the filters from AddFilters, with the same
    /// match-everything XPath.
    /// </summary>
    private void InitProjectLibraryView()
    {
      xmlDocBuilder = new XmlDocBuilder();

      AddPredefinedFilter("All", "//*");

      List<NamedEntity> rootElement = new List<NamedEntity>();
      // Fills the list depth first: a folder, then its subfolders, then the folder's own
      // interfaces. Example: Root holding I1 and subfolder Sub holding I2 gives [Root, Sub, I2,
      // I1].
      LoadDataTypes(ref rootElement, projectLibrary);

      foreach (NamedEntity element in rootElement)
      {
        AddNewElement(element);
      }

      InitView(xmlDocBuilder);
    }

    void AddNewElement(NamedEntity element)
    {
      Dictionary<string, string> attrs = GenerateAttributes(element);
      TreePath path = NormalizeEntityPath(element);
      // IsOwner marks folders as nodes that can hold children; interfaces are added as leaves
      // under the path of their qualified name.
      xmlDocBuilder.AddElement(path, element, element.Name, attrs, IsOwner(element));
    }

    private static bool IsOwner(NamedEntity element)
    {
      return element is LibraryFolder;
    }

    /// <summary>
    /// Subfolders are added in every mode, while the interface list depends on calprmOnly: all
    /// InterfaceTypes normally, only CalibrationInterfaceTypes in calprm mode.
    /// </summary>
    private void LoadDataTypes(ref List<NamedEntity> elements, LibraryFolder folder)
    {
      elements.Add(folder);
      foreach (LibraryFolder childFolder in folder.ChildLibraryFolders)
      {
        LoadDataTypes(ref elements, childFolder);
      }

      if (calprmOnly == false)
      {
        foreach (InterfaceType dataType in folder.InterfaceTypes)
        {
          elements.Add(dataType);
        }
      }
      else
      {
        foreach (CalibrationInterfaceType dataType in folder.CalibrationInterfaceTypes)
        {
          elements.Add(dataType);
        }
      }
    }

    /// <summary>
    /// Turns the visible qualified name into the tree location of the element's parent. It drops
    /// the first segment and the element's own last segment, so segments A, B, X give the path B;
    /// the name itself is passed separately to AddElement.
    /// </summary>
    private static TreePath NormalizeEntityPath(NamedEntity entity)
    {
      TreePath retval = new TreePath(entity.VisibleQualifiedName.ToString());
      retval.RemoveRoot();
      retval.RemoveLeaf();
      return retval;
    }

    private Dictionary<string, string> GenerateAttributes(NamedEntity element)
    {
      Dictionary<string, string> retValue = new Dictionary<string, string>();
      retValue.Add("Name", element.Name);

      if (element is InterfaceType)
      {
        retValue.Add("Type", ((InterfaceType)element).ElementType);
      }
      return retValue;
    }

    private void SetDialogCaption()
    {
      this.Text = "Selected Interface";

      if (null != selectedElement)
      {
        this.Text += ": " + selectedElement.Name;
      }
    }

    #region filter
    /// <summary>
    /// The item texts must match the predefined filter keys exactly, because the change handler
    /// looks filters up by the selected item's text.
    /// </summary>
    private void AddFilters()
    {
      Object[] objectRange = new Object[] 
        { 
          "All Interfaces",
          "All Sender/Receiver Interfaces" ,
          "All Client/Server Interfaces" ,
          "All Mode Switch Interfaces",
          "All Calprm Interfaces"
        };
      this.ToolStripComboBoxFilter.Items.AddRange(objectRange);
      this.ToolStripComboBoxFilter.SelectedIndexChanged += new EventHandler(ToolStripComboBoxFilter_SelectedIndexChanged);
      AddPredefinedFilter("All Interfaces", "//*");
      AddPredefinedFilter("All Sender/Receiver Interfaces", "//*[@Type='Sender-Receiver Interface']");
      AddPredefinedFilter("All Client/Server Interfaces", "//*[@Type='Client-Server Interface']");
      AddPredefinedFilter("All Mode Switch Interfaces", "//*[@Type='Mode Switch Interface']");
      AddPredefinedFilter("All Calprm Interfaces", "//*[@Type='CalprmInterface']");
    }

    /// <summary>
    /// A selection with no matching filter key is ignored, and the tree keeps its current filter.
    /// </summary>
    void ToolStripComboBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
      ToolStripComboBox cbox = sender as ToolStripComboBox;

      if (cbox != null)
      {
        if (PredefinedFilters.ContainsKey(cbox.SelectedItem.ToString()))
        {
          RunXPathFilter(PredefinedFilters[cbox.SelectedItem.ToString()]);
        }
      }
    }
    #endregion

    #region InterfaceSelectionDialog Members

    /// <summary>
    /// Swaps the property panel to the view that fits the selected kind, testing client-server,
    /// mode switch, sender-receiver and calibration in that order and falling back to the general
    /// view. Each constructor puts one control in the panel, so Controls[0] is the view on show and
    /// is replaced only when the kind changes. With nothing selected the panel stays as it is, but
    /// the views still get a null DataObject.
    /// </summary>
    public override void UpdatePropertiesAfterSelect()
    {
      if (SelectedElement != null)
      {
        if (SelectedElement is ClientServerInterfaceType)
        {
          if (PanelPropertyContents.Controls[0] != clientServerInterfaceDialog.GetTabControl)
          {
            PanelPropertyContents.Controls.Clear();
            PanelPropertyContents.Controls.Add(clientServerInterfaceDialog.GetTabControl);
          }
        }
        else if (SelectedElement is ModeSwitchInterfaceType)
        {
          if (PanelPropertyContents.Controls[0] != modeSwitchInterfaceDialog.GetTabControl)
          {
            PanelPropertyContents.Controls.Clear();
            PanelPropertyContents.Controls.Add(modeSwitchInterfaceDialog.GetTabControl);
          }
        }
        else if (SelectedElement is SenderReceiverInterfaceType)
        {
          if (PanelPropertyContents.Controls[0] != senderReceiverInterfaceDialog.GetTabControl)
          {
            PanelPropertyContents.Controls.Clear();
            PanelPropertyContents.Controls.Add(senderReceiverInterfaceDialog.GetTabControl);
          }
        }
        else if (SelectedElement is CalibrationInterfaceType)
        {
          if (PanelPropertyContents.Controls[0] != calibrationComponentDialog.GetTabControl)
          {
            PanelPropertyContents.Controls.Clear();
            PanelPropertyContents.Controls.Add(calibrationComponentDialog.GetTabControl);
          }
        }
        else if (PanelPropertyContents.Controls[0] != generalDialog.GetTabControl)
        {
          PanelPropertyContents.Controls.Clear();
          PanelPropertyContents.Controls.Add(generalDialog.GetTabControl);
        }
      }

      // In calprm mode these three views are null, so only the calibration and general views
      // receive the element.
      if (calprmOnly == false)
      {
        clientServerInterfaceDialog.DataObject = SelectedElement;
        modeSwitchInterfaceDialog.DataObject = SelectedElement;
        senderReceiverInterfaceDialog.DataObject = SelectedElement;
      }

      calibrationComponentDialog.DataObject = SelectedElement;
      generalDialog.DataObject = SelectedElement;

      SetDialogCaption();
    }

    /// <summary>
    /// Opens the element in the dialog manager and then reports its name, read after the dialog
    /// closes so a rename is picked up. For interfaces the panel and caption are refreshed. The
    /// element is cast to NamedEntity, and the method returns true in every case.
    /// </summary>
    public override bool OnContextMenuPropertiesClicked(object selectedElement, out string selectedElementName)
    {
      selectedElementName = string.Empty;
      if (selectedElement != null)
      {
        if (dialogManager != null)
        {
          dialogManager.ShowDialog(selectedElement);

          selectedElementName = ((NamedEntity)selectedElement).Name;
          if (selectedElement is InterfaceType)
            UpdatePropertiesAfterSelect();
        }
      }

      return true;
    }

    /// <summary>
    /// Creates a sender-receiver interface in the clicked folder only if
    /// CheckAddNewSenderReceiverInterfaceType allows it; otherwise the check's message is shown. A
    /// new element is opened for editing before it is added to the builder, so the tree node gets
    /// the name entered in that dialog. Returns null when nothing was created.
    /// </summary>
    public override object OnContextMenuSenderReceiverClicked(object libraryFolder)
    {
      SenderReceiverInterfaceType senderReceiver = null;

      if (libraryFolder != null)
      {
        if (dialogManager != null)
        {
          if (libraryFolder is LibraryFolder)
          {
            ElementCheckResult checkResult = (libraryFolder as LibraryFolder).CheckAddNewSenderReceiverInterfaceType();

            if (checkResult == true)
            {
              senderReceiver = (libraryFolder as LibraryFolder).AddNewSenderReceiverInterfaceType();
            }
            else
            {
              checkResult.Message.Submit().Display();
            }
          }

          if (senderReceiver != null)
          {
            dialogManager.ShowDialog(senderReceiver);
            AddNewElement(senderReceiver);
            InitView(xmlDocBuilder);
          }
        }
      }

      return senderReceiver;
    }

    /// <summary>
    /// Works like the sender-receiver handler, using the client-server check and factory of the
    /// folder.
    /// </summary>
    public override object OnContextMenuClientServerClicked(object libraryFolder)
    {
      ClientServerInterfaceType clientServer = null;

      if (libraryFolder != null)
      {
        if (dialogManager != null)
        {
          if (libraryFolder is LibraryFolder)
          {
            ElementCheckResult checkResult = (libraryFolder as LibraryFolder).CheckAddNewClientServerInterfaceType();

            if (checkResult == true)
            {
              clientServer = (libraryFolder as LibraryFolder).AddNewClientServerInterfaceType();
            }
            else
            {
              checkResult.Message.Submit().Display();
            }
          }

          if (clientServer != null)
          {
            dialogManager.ShowDialog(clientServer);
            AddNewElement(clientServer);
            InitView(xmlDocBuilder);
          }
        }
      }

      return clientServer;
    }

    /// <summary>
    /// Works like the sender-receiver handler, using the mode switch check and factory of the
    /// folder.
    /// </summary>
    public override object OnContextMenuModeSwitchClicked(object libraryFolder)
    {
      ModeSwitchInterfaceType modeSwitch = null;

      if (libraryFolder != null)
      {
        if (dialogManager != null)
        {
          if (libraryFolder is LibraryFolder)
          {
            ElementCheckResult checkResult = (libraryFolder as LibraryFolder).CheckAddNewModeSwitchInterfaceType();

            if (checkResult == true)
            {
              modeSwitch = (libraryFolder as LibraryFolder).AddNewModeSwitchInterfaceType();
            }
            else
            {
              checkResult.Message.Submit().Display();
            }
          }

          if (modeSwitch != null)
          {
            dialogManager.ShowDialog(modeSwitch);
            AddNewElement(modeSwitch);
            InitView(xmlDocBuilder);
          }
        }
      }

      return modeSwitch;
    }

    /// <summary>
    /// Works like the sender-receiver handler, using the calibration check and factory of the
    /// folder.
    /// </summary>
    public override object OnContextMenuCalprmClicked(object libraryFolder)
    {
      CalibrationInterfaceType calibration = null;

      if (libraryFolder != null)
      {
        if (dialogManager != null)
        {
          if (libraryFolder is LibraryFolder)
          {
            ElementCheckResult checkResult = (libraryFolder as LibraryFolder).CheckAddNewCalibrationInterfaceType();

            if (checkResult == true)
            {
              calibration = (libraryFolder as LibraryFolder).AddNewCalibrationInterfaceType();
            }
            else
            {
              checkResult.Message.Submit().Display();
            }
          }

          if (calibration != null)
          {
            dialogManager.ShowDialog(calibration);
            AddNewElement(calibration);
            InitView(xmlDocBuilder);
          }
        }
      }

      return calibration;
    }

    /// <summary>
    /// Creates a subfolder through the same check, edit and rebuild steps; because IsOwner is true
    /// for folders, the new node can later hold children.
    /// </summary>
    public override object OnContextMenuNewLibraryFolderClicked(object libraryFolderOwner)
    {
      LibraryFolder libraryFolder = null;

      if (libraryFolderOwner != null)
      {
        if (dialogManager != null)
        {
          if (libraryFolderOwner is LibraryFolder)
          {
            ElementCheckResult checkResult = (libraryFolderOwner as LibraryFolder).CheckAddNewLibraryFolder();

            if (checkResult == true)
            {
              libraryFolder = (libraryFolderOwner as LibraryFolder).AddNewLibraryFolder();
            }
            else
            {
              checkResult.Message.Submit().Display();
            }
          }

          if (libraryFolder != null)
          {
            dialogManager.ShowDialog(libraryFolder);
            AddNewElement(libraryFolder);
            InitView(xmlDocBuilder);
          }
        }
      }

      return libraryFolder;
    }

    #endregion

    /// <summary>
    /// Occures on provided-button click
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">arguments</param>
    public override void OnButtonProvidedClicked(object sender, System.EventArgs e)
    {
      // The role is recorded before the base handler runs, so it is already set when the base
      // handling finishes.
      interfaceDilogResult = InterfaceDilogResultEnum.Provided;
      base.OnButtonProvidedClicked(sender, e);
    }

    /// <summary>
    /// Occures on required-button click
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">arguments</param>
    public override void OnButtonRequiredClicked(object sender, System.EventArgs e)
    {
      // Set before the base handling, like the Provided case; in calprm mode the button is
      // disabled.
      interfaceDilogResult = InterfaceDilogResultEnum.Required;
      base.OnButtonRequiredClicked(sender, e);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only the designer container is disposed here; the property views are handled by
      // base.Dispose.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.panelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // InterfaceSelectionDialog
      // 
      this.ButtonStripContentState = torneTec.SystemDesk.DialogFoundation.DialogBase.ButtonStripContent.OwnerSelect;
      this.ClientSize = new System.Drawing.Size(593, 424);
      this.Name = "InterfaceSelectionDialog";
      this.Text = "InterfaceSelectionDialog";
      this.panelMain.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
