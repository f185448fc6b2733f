using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class DataElementValueDialog
    {
        private System.ComponentModel.IContainer components = null;
        private TabPage tabPageMeasurement;
        private TextButtonControl textButtonSwAddrMethod;
        private TextControl textDisplayFormat;
        private TextControl textDisplayIdentifer;
        private TextControl textVariableGroup;
        private TextControl textUniqueName;
        private DropDownControl dropDownAccess;
        private LabelBaseControl labelDisplayFormat;
        private LabelBaseControl labelElementGroup;
        private LabelBaseControl labelDisplayIdentifer;
        private LabelBaseControl labelVariableGroup;
        private LabelBaseControl labelUniqueName;
        private LabelBaseControl labelAccess;
        private CommonBindingSource commonBindingSourceMeasurement;
        private CommonBindingSource commonBindingSourceDataElementValue;
        private TabPage tabPageComSpec;
        private Panel panelComspecProperties;
        private Panel panelComspecInitValue;
        private ReceiverComSpecControl receiverComSpecControl;
        private SenderComSpecControl senderComSpecControl;
        private CheckControl checkIsComSpecAvailable;
        private CommonErrorProvider commonErrorProviderMeasurement;
        private DataTypeValuePropertiesUserControl dataTypeValueComplexUserControl;
        private InitValueControl initValueControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
