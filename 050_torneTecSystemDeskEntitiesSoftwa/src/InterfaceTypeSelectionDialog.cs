/*
 * A dialog that lets the user pick one interface type from an icon drop-down; the caller reads the
 * choice through SelectedItem. The constructor builds the designer controls, stores the flag, then
 * fills the image list and the drop-down through SetDatabinding. The "Provided Calprm Interface"
 * entry is added only when the flag is true. SelectedItem casts the selected position straight to
 * the enum. It therefore relies on the entries being added in the order of the enum's numeric
 * values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation

{
	public partial class InterfaceTypeSelectionDialog : GenericDialog
	{
   
        private IHelpContext helpContext = null;
        /// <summary>
        /// Read only by SetDatabinding, so it must be set before that call.
        /// </summary>
        private bool ownerHasProvidedCalprm = false;
        private ImageList interfaceModeImages;

        public InterfaceTypeSelectionDialog(bool ownerHasProvidedCalprm)
        {
            // Must run first, because it creates dropDownSelectInterface, which SetDatabinding
            // fills.
            this.InitializeComponent();
            this.ownerHasProvidedCalprm = ownerHasProvidedCalprm;
            this.interfaceModeImages = new ImageList();
            this.SetDatabinding();
          
            // Starts the dialog at 350 by 150, replacing the designer's 442 by 121 client size.
            this.MinimumSize = new Size(350, 150);
            this.Size = this.MinimumSize;
        }

		      
		/// <summary>
		/// CreateInterfaceModeImages : Creates image list for the drop-down items.
		/// </summary>
		private void CreateInterfaceModeImages()
		{
			// Clearing first means a repeated call does not append a second set of icons. The
			// second argument of each Add below is the colour treated as transparent.
			interfaceModeImages.Images.Clear();					
			interfaceModeImages.Images.Add(SenderReceiverInterfacePart.DefaultProvidedEntityIcon, Color.Magenta);								
			interfaceModeImages.Images.Add(SenderReceiverInterfacePart.DefaultRequiredEntityIcon, Color.Magenta);			
            interfaceModeImages.Images.Add(ClientServerInterfacePart.DefaultProvidedEntityIcon, Color.Magenta);																			
			interfaceModeImages.Images.Add(ClientServerInterfacePart.DefaultRequiredEntityIcon, Color.Magenta);																			
			interfaceModeImages.Images.Add(ModeSwitchInterfacePart.DefaultProvidedEntityIcon, Color.Magenta);								
			interfaceModeImages.Images.Add(ModeSwitchInterfacePart.DefaultRequiredEntityIcon, Color.Magenta);
            interfaceModeImages.Images.Add(CalibrationInterfacePart.DefaultRequiredEntityIcon, Color.Magenta);
            interfaceModeImages.Images.Add(CalibrationInterfacePart.DefaultProvidedEntityIcon, Color.Magenta);
        }

        
        public PortValueEntityWrapper.InterfaceTypeEnum SelectedItem
        {
            // The position becomes the enum value with no lookup. For example, picking the fourth
            // entry, "Server Interface", gives index 3 and returns whatever enum member has value
            // 3.
            get  {return (PortValueEntityWrapper.InterfaceTypeEnum) this.dropDownSelectInterface.SelectedIndex;}
        }
        
        private void SetDatabinding()
        {
            CreateInterfaceModeImages();
            this.dropDownSelectInterface.SmallImages = interfaceModeImages;
            // Each entry passes its enum value and that value's integer as separate arguments.
            // Keep the order of the Add calls in step with the enum numbering that SelectedItem
            // assumes.
            this.dropDownSelectInterface.Add(
						"Sender Interface"
						, PortValueEntityWrapper.InterfaceTypeEnum.SenderInterface, 
                        (int)PortValueEntityWrapper.InterfaceTypeEnum.SenderInterface
                        );
            this.dropDownSelectInterface.Add(
                        "Receiver Interface"
                        , PortValueEntityWrapper.InterfaceTypeEnum.ReceiverInterface, 
                        (int)PortValueEntityWrapper.InterfaceTypeEnum.ReceiverInterface);
            this.dropDownSelectInterface.Add(
                        "Client Interface"
                        , PortValueEntityWrapper.InterfaceTypeEnum.RequiredClientServerInterface, 
                        (int)PortValueEntityWrapper.InterfaceTypeEnum.RequiredClientServerInterface);
            this.dropDownSelectInterface.Add(
                        "Server Interface"
                        , PortValueEntityWrapper.InterfaceTypeEnum.ProvidedClientServerInterface, 
                        (int)PortValueEntityWrapper.InterfaceTypeEnum.ProvidedClientServerInterface);
            this.dropDownSelectInterface.Add(
						"Mode Sender Interface"
						, PortValueEntityWrapper.InterfaceTypeEnum.ModeSenderInterface, 
                        (int)PortValueEntityWrapper.InterfaceTypeEnum.ModeSenderInterface);
            this.dropDownSelectInterface.Add(
                        "Mode Receiver Interface"
                        , PortValueEntityWrapper.InterfaceTypeEnum.ModeReceiverInterface, 
                        (int)PortValueEntityWrapper.InterfaceTypeEnum.ModeReceiverInterface);
            this.dropDownSelectInterface.Add(
                        "Required Calprm Interface"
                        , PortValueEntityWrapper.InterfaceTypeEnum.RequiredCalprmInterface, 
                        (int)PortValueEntityWrapper.InterfaceTypeEnum.RequiredCalprmInterface);
            // When the flag is false the list ends after seven entries, so the last valid index is
            // 6.
            if (ownerHasProvidedCalprm)
            this.dropDownSelectInterface.Add(
                        "Provided Calprm Interface"
                        , PortValueEntityWrapper.InterfaceTypeEnum.ProvidedCalprmInterface, 
                        (int)PortValueEntityWrapper.InterfaceTypeEnum.ProvidedCalprmInterface);
            // The designer leaves the index at -1, which SelectedItem would cast to a value
            // outside the list. Selecting entry 0, "Sender Interface", avoids that.
            this.dropDownSelectInterface.SelectedIndex = 0;
        }

        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // Fixed identifiers passed to HelpManager; the help context is shown only when one is
            // returned.
            int topicId = 101;
            int id1 = 730;
            int id2 = 662;
            this.helpContext = HelpManager.CreateHelpContext(topicId, id1, id2);
            if (this.helpContext != null)
                this.helpContext.Show();
        }

	}
}
