namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs
{
    using System;
    using System.Windows.Forms;

    partial class InterfacePartComSpecControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterfacePartComSpecControl));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.filteredTreeControl = new torneTec.SystemDesk.DialogFoundation.ComplexControls.FilteredTreeControl();
            this.initValueControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InitValueControl();
            this.eventMessageReceiverControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.EventMessageReceiverControl();
            this.eventMessageSenderControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.EventMessageSenderControl();
            this.receiverComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ReceiverComSpecControl();
            this.senderComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.SenderComSpecControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.filteredTreeControl);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.initValueControl);
            this.splitContainer.Panel2.Controls.Add(this.eventMessageReceiverControl);
            this.splitContainer.Panel2.Controls.Add(this.eventMessageSenderControl);
            this.splitContainer.Panel2.Controls.Add(this.receiverComSpecControl);
            this.splitContainer.Panel2.Controls.Add(this.senderComSpecControl);
            this.splitContainer.Size = new System.Drawing.Size(480, 320);
            this.splitContainer.SplitterDistance = 186;
            this.splitContainer.TabIndex = 0;
            // 
            // filteredTreeControl
            // 
            this.filteredTreeControl.CheckBoxes = true;
            this.filteredTreeControl.CheckedElements = ((System.Collections.ArrayList)(resources.GetObject("filteredTreeControl.CheckedElements")));
            this.filteredTreeControl.CheckedNodes = ((System.Collections.ArrayList)(resources.GetObject("filteredTreeControl.CheckedNodes")));
            this.filteredTreeControl.DefaultImageDelegate = null;
            this.filteredTreeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filteredTreeControl.Location = new System.Drawing.Point(0, 0);
            this.filteredTreeControl.MinimumSize = new System.Drawing.Size(50, 50);
            this.filteredTreeControl.MultipleSelect = false;
            this.filteredTreeControl.Name = "filteredTreeControl";
            this.filteredTreeControl.SelectedElement = null;
            this.filteredTreeControl.SelectedElements = ((System.Collections.ArrayList)(resources.GetObject("filteredTreeControl.SelectedElements")));
            this.filteredTreeControl.SelectedNode = null;
            this.filteredTreeControl.SelectedNodes = ((System.Collections.ArrayList)(resources.GetObject("filteredTreeControl.SelectedNodes")));
            this.filteredTreeControl.Size = new System.Drawing.Size(186, 320);
            this.filteredTreeControl.TabIndex = 0;
            this.filteredTreeControl.DoubleClick += new System.EventHandler(this.filteredTreeControl_PropertiesClicked);
            this.filteredTreeControl.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.filteredTreeControl_AfterSelect);
            this.filteredTreeControl.PropertiesClicked += new System.EventHandler(this.filteredTreeControl_PropertiesClicked);
            // 
            // initValueControl
            // 
            this.initValueControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.initValueControl.AutoSize = false;
            this.initValueControl.Location = new System.Drawing.Point(0, 24);
            this.initValueControl.Margin = new System.Windows.Forms.Padding(0);
            this.initValueControl.Name = "initValueControl";
            this.initValueControl.Size = new System.Drawing.Size(290, 26);
            this.initValueControl.TabIndex = 0;
            // 
            // eventMessageReceiverControl
            // 
            this.eventMessageReceiverControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventMessageReceiverControl.AutoSize = false;
            this.eventMessageReceiverControl.Location = new System.Drawing.Point(0, 232);
            this.eventMessageReceiverControl.Margin = new System.Windows.Forms.Padding(0);
            this.eventMessageReceiverControl.MinimumSize = new System.Drawing.Size(250, 50);
            this.eventMessageReceiverControl.Name = "eventMessageReceiverControl";
            this.eventMessageReceiverControl.Size = new System.Drawing.Size(290, 55);
            this.eventMessageReceiverControl.TabIndex = 4;
            // 
            // eventMessageSenderControl
            // 
            this.eventMessageSenderControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventMessageSenderControl.AutoSize = false;
            this.eventMessageSenderControl.Location = new System.Drawing.Point(0, 202);
            this.eventMessageSenderControl.Margin = new System.Windows.Forms.Padding(0);
            this.eventMessageSenderControl.MinimumSize = new System.Drawing.Size(264, 25);
            this.eventMessageSenderControl.Name = "eventMessageSenderControl";
            this.eventMessageSenderControl.Size = new System.Drawing.Size(290, 30);
            this.eventMessageSenderControl.TabIndex = 3;
            // 
            // receiverComSpecControl
            // 
            this.receiverComSpecControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.receiverComSpecControl.AutoSize = false;
            this.receiverComSpecControl.Location = new System.Drawing.Point(0, 98);
            this.receiverComSpecControl.Margin = new System.Windows.Forms.Padding(0);
            this.receiverComSpecControl.MinimumSize = new System.Drawing.Size(250, 103);
            this.receiverComSpecControl.Name = "receiverComSpecControl";
            this.receiverComSpecControl.Size = new System.Drawing.Size(290, 130);
            this.receiverComSpecControl.TabIndex = 2;
            // 
            // senderComSpecControl
            // 
            this.senderComSpecControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.senderComSpecControl.AutoSize = false;
            this.senderComSpecControl.Location = new System.Drawing.Point(0, 50);
            this.senderComSpecControl.Margin = new System.Windows.Forms.Padding(0);
            this.senderComSpecControl.MinimumSize = new System.Drawing.Size(250, 48);
            this.senderComSpecControl.Name = "senderComSpecControl";
            this.senderComSpecControl.Size = new System.Drawing.Size(290, 48);
            this.senderComSpecControl.TabIndex = 1;
            // 
            // InterfacePartComSpecControl
            // 
            this.Controls.Add(this.splitContainer);
            this.Name = "InterfacePartComSpecControl";
            this.Size = new System.Drawing.Size(480, 320);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private torneTec.SystemDesk.DialogFoundation.ComplexControls.FilteredTreeControl filteredTreeControl;
        private ReceiverComSpecControl receiverComSpecControl;
        private SenderComSpecControl senderComSpecControl;
        private System.Windows.Forms.SplitContainer splitContainer;
        private EventMessageReceiverControl eventMessageReceiverControl;
        private EventMessageSenderControl eventMessageSenderControl;
        private InitValueControl initValueControl;
    }
}
