/*
 * Checks that applying the init value page to a data element value whose element has no data type
 * leaves the stored constant unchanged. The value is reached through a sender interface part
 * instance on a component's port. The pool is installed by hand and cleared in finally.
 */
using System.Collections;
using torneTec.Examples;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using Xunit;

namespace torneTec.Tests.P050
{
    [Collection("Pool component")]
    public class InitValueDialogTests
    {
        [Fact]
        public void PageOnAnInitValueWithoutDataTypeKeepsTheStoredValue()
        {
            Part050Pool.Install();
            try
            {
                ProjectLibrary library = new Project { Name = "Demo" }.ProjectLibrary;
                var speed = new SenderReceiverInterfaceType("SpeedInterface", library);
                // The new data element is given no data type here, which is the case under test.
                speed.DataElements.AddNewDataElement();
                PortElement port = PortElement.CreateNew(new AtomicSoftwareComponentType("SpeedSensor", library));
                DataElementValue value = new SenderReceiverInterfaceValue(port.SetNewSenderInterfacePartInstance(speed), null).DataElementValues[0];
                // 7 is the stored value that Apply must leave alone.
                value.InitValue = new ConstantValue { ConstantGui = 7 };

                using (var page = new InitValueDialog())
                {
                    // The page is bound to a ComSpec container wrapping the value, not to the
                    // value itself.
                    page.DataObjects = new ArrayList { new DataElementValue.DataElementComSpecContainer(value) };
                    page.Apply();
                }

                Assert.Equal(7, value.InitValue.ConstantGui);
            }
            finally
            {
                // Cleared in finally so a failing assertion does not leave this pool installed for
                // later tests.
                BaseElement.Pool = null;
            }
        }
    }
}
