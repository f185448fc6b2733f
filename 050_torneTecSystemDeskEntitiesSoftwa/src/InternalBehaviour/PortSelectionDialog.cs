/*
 * Builds a checkable tree for choosing ports: the owner is the single root node, and each port
 * that has an interface becomes a child tagged with its port object. Children are pre-checked when
 * they appear in the given selection. Checking or unchecking the root sets every child to match.
 * GetSelectedPorts reads back the tags of the checked children, and
 * ExtractPortsForExistingPortApiOptions builds a starting selection from an internal behaviour.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.InternalBehaviour
{
    using System;
    using System.ComponentModel;

    public class PortSelectionDialog : SelectionDialog
    {
        /// <summary>
        /// Holds designer components that are released in Dispose; nothing in this class assigns
        /// it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// <para lang="de-DE">Der Konstruktor des Dialogs wird im Zuge der Factory-Typen angegeben, indem die Klasse annotiert wird.</para>
        /// <para lang="en-US">
        /// The constructor of the dialog is referenced by an attribution of the class. By calling this, the dialog will be created.
        /// </para>
        /// </summary>
        /// <param name="ownerAtomic">
        /// <para lang="de-DE">Besitzer der Ports</para>
        /// <para lang="en-US">Owner of the ports</para>
        /// </param>
        /// <param name="ports">
        /// <para lang="de-DE">Geeignete Ports fuer die Application</para>
        /// <para lang="en-US">Appropriate Ports for the application</para>
        /// </param>
        /// <param name="selectedPorts">
        /// <para lang="de-DE">Selektierte Ports</para>
        /// <para lang="en-US">Selected Ports</para>
        /// </param>
        public PortSelectionDialog(NamedEntity ownerAtomic, ICollection ports, IList selectedPorts)
        {
            this.InitializeComponent();
            
            // The order of these two images matters: InitTreeView gives the owner node image index
            // 0 and the port nodes image index 1.
            this.ImageList.Images.AddStrip(ownerAtomic.ActualImage);
            this.ImageList.Images.AddStrip(BaseElement.DefaultImageOfElement<PortElement>());

            this.InitTreeView(ownerAtomic, ports, selectedPorts);

            // Init context help
            this.helpId = ownerAtomic is AtomicSoftwareComponentType ? 691 : 692;
        }

        #region Help

        /// <summary>
        /// Set once in the constructor and used only when the help button is pressed.
        /// </summary>
        private readonly int helpId;

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // A null help context is skipped, so pressing help can do nothing instead of throwing.
            IHelpContext helpContext = HelpManager.CreateHelpContext(101, 730, this.helpId);
            if (helpContext != null)
            {
                helpContext.Show();
            }        
        }

        #endregion

        protected void InitTreeView(NamedEntity ownerAtomic, ICollection ports, IList selectedPorts)
        {
            TreeNode baseNode = new TreeNode(ownerAtomic.Name, 0, 0);

            foreach (NamedEntity port in ports)
            {
                // Ports without an interface are left out of the tree, so they can never be
                // selected, even if selectedPorts contains them.
                if (!PortHasInterface(port))
                {
                    continue;
                }

                TreeNode node = new TreeNode(port.Name, 1, 1);
                // The tag is what GetSelectedPorts returns, so callers get the original port
                // objects back.
                node.Tag = port;
                if (selectedPorts.Contains(port))
                {
                    node.Checked = true;
                }

                baseNode.Nodes.Add(node);
            }
            
            this.Nodes.Add(baseNode);
            baseNode.ExpandAll();
        }

        private static bool PortHasInterface(NamedEntity port)
        {
            PortValue portValue = port as PortValue;
            // A PortValue is checked through its InterfaceValue; any other port is cast to
            // PortElement, and that cast throws if the port is neither type.
            return portValue != null ? portValue.InterfaceValue != null : ((PortElement) port).InterfacePart != null;
        }

        internal static IList ExtractPortsForExistingPortApiOptions(InternalBehaviourEntityValue ib)
        {
            var selectedPorts = new List<PortValue>();
            foreach (PortArgumentListValue portArgumentList in ib.PortArgumentLists)
            {
                // Each argument list's interface value is owned by a port, so that owner becomes a
                // preselected port. Two lists on the same port add it twice.
                selectedPorts.Add((PortValue) ((BaseElement) portArgumentList.InterfaceValue).Owner);
            }

            return selectedPorts;
        }

        internal IList GetSelectedPorts()
        {
            var selectedPorts = new List<object>();

            // Nodes[0] is the owner root created by InitTreeView, so only the port children are
            // read. With no eligible ports, the result is empty.
            foreach (TreeNode child in this.Nodes[0].Nodes)
            {
                if (child.Checked)
                {
                    selectedPorts.Add(child.Tag);
                }
            }

            return selectedPorts;
        }

        private static void AfterCheckNode(object sender, TreeViewEventArgs e)
        {
            // Only a change on the root spreads to the children. Setting a child's Checked raises
            // this event again at level 1, which returns here, so it does not recurse.
            if (e.Node == null || e.Node.Level != 0)
            {
                return;
            }

            foreach (TreeNode node in e.Node.Nodes)
            {
                node.Checked = e.Node.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            
            this.ClientSize = new System.Drawing.Size(342, 416);
            this.Name = "PortSelectionDialog";
            this.ShowCheckBoxes = true;
            this.Text = "Select Ports (Only ports with interfaces are displayed)";

            this.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(AfterCheckNode);
            
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
