/*
 * Drives the scaling, init value and data element com spec dialogs on entities made inside a fresh
 * project library, and checks both the returned summary lines and the model values afterwards. The
 * in-memory pool is installed in the constructor and the static BaseElement.Pool is cleared in
 * Dispose, so each test starts and ends without a pool. One test runs the examples program's j2
 * command and captures its console output instead of opening a dialog. The com spec tests build an
 * interface, a data element and a port part by hand, then hand the dialog an
 * InterfaceDataElementContainer that pairs the element with the part.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.Examples;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P050
{
    /// <summary>
    /// The value dialogs (scaling, init value page, data element com spec) opened as the host opens them (examples
    /// Part050Values), on made-up entities in a library, with the in-memory host pool (reset afterwards).
    /// </summary>
    [Collection("Pool component")]
    public sealed class ValueDialogTests : IDisposable
    {
        /// <summary>
        /// A new manager and a new library for every test, so the user callbacks and entities of
        /// one test never reach another.
        /// </summary>
        private readonly Part050DialogManager manager = new Part050DialogManager();
        private readonly ProjectLibrary library = new Project { Name = "Demo" }.ProjectLibrary;

        public ValueDialogTests()
        {
            // The returned pool is not kept; these tests only need it to be installed while they
            // run.
            Part050Pool.Install();
        }

        public void Dispose()
        {
            BaseElement.Pool = null;
        }

        [Fact]
        public void J4_ScalingDialogAppliesTheTypedOffset()
        {
            var scaling = new ScalingElement("SpeedScaling", library);
            var conversion = new LinearConversion(scaling);
            // The conversion is attached before the dialog opens, so the second assert can prove
            // that the dialog edited this same object in place and did not replace it.
            scaling.InternalToPhysConversion = conversion;

            string line = Part050.EditScalingOffset(manager, scaling, "-40");

            Assert.Equal("ScalingDialog: offset 0 -> -40 (OK)", line);
            Assert.Same(conversion, scaling.InternalToPhysConversion);
        }

        [Fact]
        public void J2_InitValuePageSetsTheTypedInitValue()
        {
            DataElementValue value = Part050.SenderValue(library, "SpeedInterface");

            // This helper takes no dialog manager; the init value page is driven directly, and the
            // summary shows the value going from none to 42.
            string line = Part050.EditInitValue(value, "42");

            Assert.Equal("InitValueDialog: init value none -> 42", line);
        }

        [Fact]
        public void J2_NameTheInterfaceCheckRefusesIsPrintedWithExitCode2()
        {
            // Console.Out is swapped for a StringWriter and always restored in finally, even when
            // Run throws or the assert fails, so later tests write to the real console again.
            TextWriter previous = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // "Wheel Speed" contains a space; the printed name, "Wheel SpeedValue", shows that
                // Value is appended before the check, and the refusal ends the run with exit code
                // 2.
                Assert.Equal(2, Part050.Run(new[] { "j2", "Wheel Speed" }));
            }
            finally
            {
                Console.SetOut(previous);
            }

            Assert.Contains("interface name 'Wheel SpeedValue': refused", output.ToString());
            Assert.Contains("The name contains illegal characters", output.ToString());
        }

        [Fact]
        public void J2_ComSpecDialogGivesThePortsDataElementASenderComSpec()
        {
            var speed = new SenderReceiverInterfaceType("SpeedInterface", library);
            DataElement element = speed.AddNewOwnedDataElement();
            // The port belongs to a sensor component and gets a sender part for the interface, so
            // the dialog is expected to add a sender com spec, taking the count from 0 to 1.
            var part = PortElement.CreateNew(new AtomicSoftwareComponentType("SpeedSensor", library)).SetNewSenderInterfacePartInstance(speed);

            string line = Part050.EditComSpecAvailable(manager, new InterfaceDataElementContainer(element, part));

            Assert.Equal("DataElementComSpecDialog: sender com specs 0 -> 1 (OK)", line);
        }

        [Fact]
        public void J2_ReceiverComSpecPageShowsAndSetsTheResyncTime()
        {
            var speed = new SenderReceiverInterfaceType("SpeedInterface", library);
            DataElement element = speed.AddNewOwnedDataElement();
            SenderReceiverInterfacePart part = PortElement.CreateNew(new AtomicSoftwareComponentType("SpeedController", library)).SetNewReceiverInterfacePartInstance(speed);
            // The com spec is made without an owner, tied to the element, given a resync time of
            // 0.25 and then added to the part, so the dialog opens on an existing value.
            DataElementReceiverComSpec comSpec = DataElementReceiverComSpec.CreateNewOwnerless();
            comSpec.DataElement = element;
            comSpec.ReceiverResyncTime = 0.25f;
            part.RequiredDataElementComSpecs.Add(comSpec);
            string shown = null;
            manager.User = dialog =>
            {
                // The com spec tab is selected first, as a user would open it, before its resync
                // box is read and typed into.
                TabPage page = Part050DialogManager.Find<TabPage>(dialog, "tabPageComSpec");
                ((TabControl)page.Parent).SelectedTab = page;
                Control box = Part050DialogManager.Find<Control>(dialog, "numericFloatReceiverResyncTime");
                shown = box.Text;
                Part050DialogManager.Type(dialog, "numericFloatReceiverResyncTime", "0.5");
                // The typed text is pushed through the box's bindings before Accept is clicked, so
                // the com spec already holds 0.5 when the dialog closes.
                Part050DialogManager.WriteBindings(box);
                ((GenericDialog)dialog).ButtonAccept.PerformClick();
            };

            manager.ShowDialog(new InterfaceDataElementContainer(element, part));

            // No error is recorded for the callback, so every step inside it ran.
            Assert.Null(manager.UserError);
            // The box showed the stored 0.25 before the edit; the text is parsed with the
            // invariant culture and compared as a double.
            Assert.Equal(0.25, double.Parse(shown, CultureInfo.InvariantCulture));
            // Assert.Single shows that the existing com spec was changed in place and no second
            // one was added.
            Assert.Equal(0.5f, Assert.Single(part.RequiredDataElementComSpecs).ReceiverResyncTime);
        }
    }
}
