using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using torneTec.Examples;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P050
{
    /// <summary>
    /// The property dialogs opened as the host's dialog manager opens them (examples Part050), on made-up entities
    /// in a library, with the in-memory host pool as the entity model's pool (reset afterwards).
    /// </summary>
    [Collection("Pool component")]
    public sealed class DialogTests : IDisposable
    {
        private readonly Part050Pool pool = Part050Pool.Install();
        private readonly Part050DialogManager manager = new Part050DialogManager();
        private readonly ProjectLibrary library = new Project { Name = "Demo" }.ProjectLibrary;

        public void Dispose()
        {
            BaseElement.Pool = null;
        }

        [Fact]
        public void J1_ComponentDialogRenamesTheComponent()
        {
            var component = new AtomicSoftwareComponentType("SpeedSensor", library);

            string line = Part050.Rename(manager, component, "WheelSpeedSensor");

            Assert.Equal("AtomicSoftwareComponentTypeDialog: SpeedSensor -> WheelSpeedSensor (OK)", line);
            Assert.Equal("WheelSpeedSensor", component.Name);
        }

        [Fact]
        public void J2_InterfaceDialogRenamesTheInterface()
        {
            var speed = new SenderReceiverInterfaceType("SpeedInterface", library);

            string line = Part050.Rename(manager, speed, "WheelSpeed");

            Assert.Equal("SenderReceiverInterfaceTypeDialog: SpeedInterface -> WheelSpeed (OK)", line);
            Assert.Equal("WheelSpeed", speed.Name);
        }

        [Fact]
        public void J2_InterfaceDialogsIsServiceCaptionFitsOnOneLineBesideItsBox()
        {
            var speed = new SenderReceiverInterfaceType("SpeedInterface", library);
            CheckBox check = null;
            manager.User = dialog => check = Part050DialogManager.Find<CheckBox>(dialog, "checkControlIsService");

            manager.ShowDialog(speed);

            Assert.Null(manager.UserError);
            Size text = TextRenderer.MeasureText(check.Text, check.Font, new Size(check.Width - 13, int.MaxValue), TextFormatFlags.WordBreak);
            Assert.True(text.Height <= check.Height, check.Size + " for '" + check.Text + "' (" + text + ")");
        }

        [Fact]
        public void J2_InterfaceDialogsTitleNamesTheElementTypeOnceShown()
        {
            var speed = new SenderReceiverInterfaceType("SpeedInterface", library);
            string title = null;
            manager.User = dialog => title = dialog.Text;

            manager.ShowDialog(speed);

            Assert.Equal("SenderReceiverInterfaceType 'SpeedInterface' Properties", title);
        }

        [Fact]
        public void J2_InterfaceScreensOpen()
        {
            string shown = Part050.OpenInterfaceScreens(manager, library, new ClientServerInterfaceType("DiagService", library));

            Assert.Equal("CalibrationInterfaceDialog CalibrationInterfaceValueDialog ApplicationErrorsSelectionDialog OperationDialog ConstantValueDialog DataElementComSpecDialog", shown);
        }

        [Fact]
        public void J2_ConstantValueDialogNamesTheElementAndKeepsItsGridInItsPanel()
        {
            var speedType = new DataType("SpeedType", library, BaseTypeEnum.uint16, new Limit(0, true), new Limit(300, true));

            using (var dialog = new ConstantValueDialog(null, speedType, "Speed"))
            {
                dialog.Show();
                DataGridView grid = Part050DialogManager.Find<DataGridView>(dialog, "dataGridConstantValue");

                Assert.Equal("Constant Value - Speed", dialog.Text);
                Assert.True(grid.Parent.ClientRectangle.Contains(grid.Bounds), grid.Bounds + " in " + grid.Parent.ClientSize);
            }
        }

        [Fact]
        public void J2_ConstantValueDialogWithoutAValueClosesOnCancel()
        {
            var speedType = new DataType("SpeedType", library, BaseTypeEnum.uint16, new Limit(0, true), new Limit(300, true));

            using (var dialog = new ConstantValueDialog(null, speedType, "Speed"))
            {
                dialog.Show();
                dialog.ButtonCancel.PerformClick();

                Assert.False(dialog.Visible);
            }
        }

        [Fact]
        public void J1_FieldsAnchoredOnTheGeneralPageStayInsideIt()
        {
            using (var portDialog = new PortValueDialog())
            using (var componentDialog = new AtomicSoftwareComponentTypeDialog())
            {
                portDialog.Show();
                componentDialog.Show();
                Control field = Part050DialogManager.Find<Control>(portDialog, "textButtonControlInterface");
                Control kind = Part050DialogManager.Find<Control>(componentDialog, "dropDownKind");

                Assert.True(field.Parent.ClientRectangle.Contains(field.Bounds), field.Bounds + " in " + field.Parent.ClientSize);
                Assert.True(kind.Parent.ClientRectangle.Contains(kind.Bounds), kind.Bounds + " in " + kind.Parent.ClientSize);
            }
        }

        [Fact]
        public void J1_TheInterfaceFieldsButtonsLieWholeWithinIt()
        {
            using (var dialog = new PortValueDialog())
            {
                dialog.Show();
                var field = Part050DialogManager.Find<torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl>(dialog, "textButtonControlInterface");

                foreach (Button button in new[] { field.ButtonControl, field.ButtonDelete })
                {
                    Rectangle bounds = field.RectangleToClient(button.RectangleToScreen(button.ClientRectangle));
                    Assert.True(field.ClientRectangle.Contains(bounds), bounds + " in " + field.ClientSize);
                }
            }
        }

        [Fact]
        public void J2_DataElementDialogShowsTheElementsDataTypeAndLimits()
        {
            DataElement element = SpeedElement();
            string[] shown = null;
            manager.User = dialog => shown = new[] { "textButtonDataType", "numericFloatMaxValue", "textControlDataTypeMaxValue" }
                .Select(name => Part050DialogManager.Find<Control>(dialog, name).Text).ToArray();

            manager.ShowDialog(element);

            Assert.Null(manager.UserError);
            Assert.Equal(new[] { "SpeedType", "300", "300" }, shown);
        }

        [Fact]
        public void J2_DataTypePickedOnTheDataElementsPageReachesTheElement()
        {
            DataElement element = SpeedElement();
            DataType wheelSpeed = library.AddNewDataType();
            wheelSpeed.TrySetName("WheelSpeedType");

            string line = Part050.PickDataType(manager, element, "WheelSpeedType");

            Assert.Equal("DataElementDialog: data type SpeedType -> WheelSpeedType (OK)", line);
            Assert.Same(wheelSpeed, element.DataType);
        }

        /// <summary>Data element "Speed" of a sender-receiver interface, typed by uint16 SpeedType (0..300).</summary>
        private DataElement SpeedElement()
        {
            DataElement element = new SenderReceiverInterfaceType("SpeedInterface", library).AddNewOwnedDataElement();
            element.Name = "Speed";
            element.DataType = new DataType("SpeedType", library, BaseTypeEnum.uint16, new Limit(0, true), new Limit(300, true));
            return element;
        }

        [Fact]
        public void J3_PickedEventKindBecomesATimingEventOfTheBehaviour()
        {
            InternalBehaviourEntity behaviour = new AtomicSoftwareComponentType("SpeedSensor", library).InternalBehaviours.AddNewInternalBehaviour();

            RteEvent rteEvent = Part050.CreateEvent(manager, behaviour, "Timing");

            Assert.IsType<TimingEvent>(rteEvent);
        }

        [Fact]
        public void J3_SwAddrMethodPickedForTheRunnableReachesIt()
        {
            Runnable runnable = new AtomicSoftwareComponentType("SpeedSensor", library).InternalBehaviours.AddNewInternalBehaviour().Runnables.AddNewRunnable();
            SwAddrMethod method = library.AddNewSwAddrMethod();

            string line = Part050.PickSwAddrMethod(manager, runnable, method.Name);

            Assert.Equal("RunnableDialog: sw addr method none -> " + method.Name + " (OK)", line);
            Assert.Same(method, runnable.SwAddrMethodRef);
        }

        [Fact]
        public void J3_ModeSwitchEventIsCreatedUnderItsDefaultName()
        {
            InternalBehaviourEntity behaviour = new AtomicSoftwareComponentType("SpeedSensor", library).InternalBehaviours.AddNewInternalBehaviour();

            RteEvent rteEvent = Part050.CreateEvent(manager, behaviour, "ModeSwitch");

            Assert.IsType<ModeSwitchEvent>(rteEvent);
            Assert.Equal("MoSwE1", rteEvent.Name);
        }

        [Fact]
        public void J4_UnitDialogPreviewShowsTheFractionWithoutFactorAndOffset()
        {
            Unit unit = library.AddNewUnit();

            string[] preview = Part050.EditUnit(manager, unit, "m=1", "kg=1", "s=-2");

            Assert.Null(manager.UserError);
            Assert.Equal(new[] { string.Empty, "m kg", "s2", string.Empty }, preview);
            Assert.Equal(new[] { 1, 1, -2 }, new[] { unit.Meter, unit.Kilogram, unit.Second });
            Assert.True(pool.Flushes > 0);
        }

        [Fact]
        public void J4_DataTypeDialogAppliesTheTypedMaxValue()
        {
            var speed = new DataType("VehicleSpeed", library, BaseTypeEnum.uint16, new Limit(0, true), new Limit(300, true));

            string line = Part050.EditDataTypeMax(manager, speed, "250");

            Assert.Equal("DataTypeDialog: max 300 -> 250 (OK)", line);
            Assert.Equal(250, speed.MaxValue.Value.Value);
        }

        [Fact]
        public void J4_J5_DataTypeDialogAndUnitPickerTitlesNameTheElementType()
        {
            var speed = new DataType("VehicleSpeed", library, BaseTypeEnum.uint16, new Limit(0, true), new Limit(300, true));
            string title = null;
            manager.User = dialog => title = dialog.Text;

            manager.ShowDialog(speed);

            using (var picker = LibraryElementSelectionDialog.CreateUnitSelectionDialog(library, null, manager))
            {
                Assert.Equal("DataType 'VehicleSpeed' Properties", title);
                Assert.Equal("Select  Unit", picker.Text);
            }
        }

        [Fact]
        public void J4_RecordLayoutDialogAppliesTheSelectedBaseType()
        {
            var layout = new RecordLayout("SpeedLayout", library);
            layout.TrySetBaseType(BaseTypeEnum.uint8);

            string line = Part050.EditLayoutBaseType(manager, layout, BaseTypeEnum.uint32);

            Assert.Equal("RecordLayoutDialog: base type uint8 -> uint32 (OK)", line);
        }

        [Fact]
        public void J5_ImplementationFileDialogAppliesTheTypedNotation()
        {
            var file = new XSoftwareSystemFile();

            string line = Part050.EditFileNotation(manager, file, "MISRA-C");

            Assert.Equal("ImplementationFileDialog: notation '' -> 'MISRA-C' (OK)", line);
        }

        [Fact]
        public void J5_FileDialogsGeneralPageHasNoNameDescriptionBoxOverItsFields()
        {
            using (var fileDialog = new ImplementationFileDialog())
            using (var componentDialog = new AtomicSoftwareComponentTypeDialog())
            {
                Assert.Empty(fileDialog.GetTabControl.TabPages["tabPageGeneral"].Controls.OfType<NameDescriptionControl>());
                Assert.Single(componentDialog.GetTabControl.TabPages["tabPageGeneral"].Controls.OfType<NameDescriptionControl>());
            }
        }

        [Fact]
        public void J5_UnitPickerReturnsTheSelectedUnit()
        {
            library.AddNewUnit().TrySetName("Meter");
            Unit second = library.AddNewUnit();
            second.TrySetName("Second");

            Assert.Same(second, Part050.PickUnit(manager, library, "Second"));
        }

        [Fact]
        public void DialogManagerPicksTheDialogOfTheNearestRegisteredType()
        {
            Assert.Equal("UnitDialog", Part050DialogManager.DialogTypeFor(typeof(Unit)).Name);
            Assert.Equal("AtomicSoftwareComponentTypeDialog", Part050DialogManager.DialogTypeFor(typeof(AdapterSoftwareComponentType)).Name);
            Assert.False(manager.ExistsDialog("no entity"));
        }

        [Fact]
        public void CancelDiscardsTheWorkingCopyWithoutApplying()
        {
            var component = new AtomicSoftwareComponentType("SpeedSensor", library);

            Assert.Equal("Cancel", Part050.OpenAndCancel(manager, component));

            Assert.Equal(new[] { "open", "cancel" }, pool.DialogLog);
            Assert.Equal(0, pool.Flushes);
        }

        [Fact]
        public void UnitWithOnlyNegativeExponentsReadsAsOneOver()
        {
            Unit unit = library.AddNewUnit();
            unit.TrySetSecond(-1);

            string[] preview = Part050.EditUnit(manager, unit);

            Assert.Equal("1", preview[1]);
            Assert.Equal("s", preview[2]);
        }

        [Fact]
        public void FactorOtherThanOneIsShownBeforeTheUnit()
        {
            Unit unit = library.AddNewUnit();

            string[] preview = Part050.EditUnit(manager, unit, "m=1", "factor=1000");

            Assert.Equal("1000 ×", preview[0]);
            Assert.Equal("m", preview[1]);
        }

        [Fact]
        public void NameThatIsNoIdentifierIsRefused()
        {
            var component = new AtomicSoftwareComponentType("SpeedSensor", library);

            Part050.Rename(manager, component, "10ms Sensor");

            Assert.Equal("SpeedSensor", component.Name);
        }

        [Fact]
        public void PickerWithoutAMatchingUnitSelectsNothing()
        {
            library.AddNewUnit().TrySetName("Meter");

            Assert.Null(Part050.PickUnit(manager, library, "Parsec"));
        }
    }
}
