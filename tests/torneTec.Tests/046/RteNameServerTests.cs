/*
 * Builds the translation controller the same way the code generation tests do. It then adds a
 * second instance of the Ctrl component type ahead of the example's own. The test checks that
 * translation fails and submits a multi-instance runnable name error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Examples;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using Xunit;

namespace torneTec.Tests.P046
{
    public class RteNameServerTests
    {
        [Fact]
        public void SecondInstanceOfAComponentWhoseFirstInstanceHasNoRunnablesIsReported()
        {
            var messages = new List<BaseMessage>();
            var component = new TLViewComponent();
            component.ConnectProvided();
            var ctrl = (IRteViewToTlView)component.PpTLView.GetService(typeof(IRteViewToTlView));
            ctrl.CodeGeneratorRoot = Path.Combine(Path.GetDirectoryName(typeof(TLViewComponent).Assembly.Location), "CodeGen");
            ctrl.DelegateMessageSubmit = messages.Add;
            RteViewRoot rteView = Part046.CreateRteView();
            // Inserted at index 0 so this instance, which has no runnables, is met first. The
            // example's Ctrl with its Step runnable then follows as the second instance of the
            // same type.
            rteView.Ecu.SoftwareComponents.Insert(0, new RteSwc { Name = "Ctrl", SwcTypeName = "Ctrl", SwcInstanceName = "Ctrl_0",
                SwcType = RteSwcType.Atomic, SwcSourceCodeAvailable = true, Owner = rteView.Ecu });

            Assert.ThrowsAny<Exception>(() => ctrl.Translate(rteView, null));
            Assert.Contains(messages, m => m is MultiInstRunnableNameIsDifferentErrMessage);
        }
    }
}
