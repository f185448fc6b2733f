using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 050, screens the job's dialogs open besides the ones edited: each is shown once and cancelled, printing
    /// nothing.
    /// </summary>
    public static partial class Part050
    {
        /// <summary>
        /// J2: a calibration interface's dialog as the interface selection makes it (no working copy); a calibration
        /// interface value's, as a port value's interface button creates one; the application error selection of an operation (New on the operation
        /// dialog's error page); the receiver com spec of a data element and its init value (the init value's "..."
        /// button). Each is opened and cancelled; returns the screens shown, in order, and the errors met.
        /// </summary>
        public static string OpenInterfaceScreens(Part050DialogManager manager, LibraryFolder library, ClientServerInterfaceType service)
        {
            List<string> shown = new List<string>();
            manager.User = null;
            manager.Show(new CalibrationInterfaceDialog(false), new CalibrationInterfaceType("SpeedCalibration", library));
            Met(manager, shown);
            manager.ShowDialog(CalibrationInterfaceValue.CreateNew((PortValue)BuildSystem(library).FirstAssemblyEnd, InterfaceClass.Required));
            Met(manager, shown);

            ApplicationError error = new ApplicationError(service);
            error.TrySetName("E_TIMEOUT");
            service.PossibleErrors.Add(error);
            manager.User = dialog => CancelNested(shown, "ApplicationErrorsSelectionDialog", () =>
            {
                SelectPage(dialog, "tabApplicationErrors");
                Part050DialogManager.Find<Button>(Part050DialogManager.Find<GridButtonControl>(dialog, "gridApplicationErrors"), "buttonNew").PerformClick();
            });
            manager.ShowDialog(new Operation("ReadStatus", service));
            Met(manager, shown);

            SenderReceiverInterfaceType speed = new SenderReceiverInterfaceType("SpeedReceiverInterface", library);
            DataElement element = speed.AddNewOwnedDataElement();
            element.Name = "Speed";
            element.DataType = new DataType("SpeedType", library, BaseTypeEnum.uint16, new Limit(0, true), new Limit(300, true));
            PortElement port = PortElement.CreateNew(new AtomicSoftwareComponentType("SpeedController", library));
            var container = new InterfaceDataElementContainer(element, port.SetNewReceiverInterfacePartInstance(speed));
            manager.User = dialog =>
            {
                SelectPage(dialog, "tabPageComSpec");
                Part050DialogManager.Find<CheckBox>(dialog, "checkComSpecAvailable").Checked = true;
                Control initValue = Part050DialogManager.Find<Control>(dialog, "initValueControl");
                CancelNested(shown, "ConstantValueDialog", () => Part050DialogManager.Find<TextButtonControl>(initValue, "textButtonControlInitValue").ButtonControl.PerformClick());
            };
            manager.ShowDialog(container);
            Met(manager, shown);
            return string.Join(" ", shown);
        }

        /// <summary>Notes the dialog last shown, or the error its user met.</summary>
        private static void Met(Part050DialogManager manager, List<string> shown)
        {
            shown.Add(manager.UserError == null ? manager.LastDialog.GetType().Name : "error: " + manager.UserError.Message);
        }

        /// <summary>Brings the named page of the dialog to the front, as the user clicks its tab.</summary>
        private static void SelectPage(Form dialog, string page)
        {
            TabPage tabPage = Part050DialogManager.Find<TabPage>(dialog, page);
            ((TabControl)tabPage.Parent).SelectedTab = tabPage;
        }

        /// <summary>Runs the click that opens the named form modally and presses its Cancel once it shows.</summary>
        private static void CancelNested(List<string> shown, string formType, System.Action click)
        {
            Part002.WhenShown<Form>(form =>
            {
                shown.Add(formType);
                (form is GenericDialog generic ? generic.ButtonCancel : Part050DialogManager.Find<Button>(form, "btnCancel")).PerformClick();
            }, click, form => form.GetType().Name == formType);
        }
    }
}
