using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Examples;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToCCode;
using Xunit;

namespace torneTec.Tests.P046
{
    /// <summary>
    /// RTE view -> code view -> C code on the small RTE view of the example (component Ctrl, runnable
    /// Step on task Task_10ms, sender port PpSpeed). The generator's servers are static, so these
    /// tests share one class and run one after the other.
    /// </summary>
    public class RteCodeGenerationTests
    {
        private static IRteViewToTlView controller(List<BaseMessage> messages)
        {
            var component = new TLViewComponent();
            component.ConnectProvided();
            var ctrl = (IRteViewToTlView)component.PpTLView.GetService(typeof(IRteViewToTlView));
            ctrl.CodeGeneratorRoot = Path.Combine(Path.GetDirectoryName(typeof(TLViewComponent).Assembly.Location), "CodeGen");
            ctrl.DelegateMessageSubmit = messages.Add;
            return ctrl;
        }

        private static string generate(Dictionary<string, string> options, out string[] files)
        {
            string dir = Path.Combine(Path.GetTempPath(), "p046_" + Guid.NewGuid().ToString("N"));
            Assert.True(TlViewToCCodeController.RteViewToCCode(Part046.CreateRteView(), options, dir, m => { }, e => "", out files));
            return dir;
        }

        [Fact]
        public void TranslateGivesTheModulesOfTheView()
        {
            TLViewEntry view = controller(new List<BaseMessage>()).Translate(Part046.CreateRteView(), new Dictionary<string, string>());

            Assert.Contains("Rte_Ctrl.c", view.CustomCodefiles["Rte_Ctrl"].Keys);
            Assert.Contains("Task_10ms", view.CustomCodefiles["Rte"]["Rte.c"].OuterXml);
        }

        [Fact]
        public void RteViewToCCodeWritesTheTaskAndTheSendApi()
        {
            string[] files;
            string dir = generate(new Dictionary<string, string>(), out files);

            Assert.Equal(10, files.Length);
            string rte = File.ReadAllText(Path.Combine(dir, "Rte.c"));
            Assert.Contains("TASK(Task_10ms)\r\n{\r\n    /* runnable start*/\r\n    Ctrl_Step();", rte);
            Assert.Contains("Std_ReturnType Rte_Send_Ctrl_PpSpeed_Speed(UInt8 Speed)", File.ReadAllText(Path.Combine(dir, "Rte_Ctrl.c")));
            Assert.Contains("#define Rte_Send_PpSpeed_Speed(Speed) Rte_Send_Ctrl_PpSpeed_Speed(Speed)", File.ReadAllText(Path.Combine(dir, "Rte_Ctrl.h")));
            Assert.False(File.Exists(Path.Combine(dir, "Rte.c.xml")));
        }

        [Fact]
        public void CodeOptionsKeepTheCodeModelAndWrapLongLines()
        {
            string[] files;
            string dir = generate(new Dictionary<string, string> { { "RteGenerateXmlFiles", "true" }, { "RteLineBreakLimit", "80" } }, out files);

            Assert.True(File.Exists(Path.Combine(dir, "Rte.c.xml")));
            foreach (string line in File.ReadAllLines(Path.Combine(dir, "Rte.c")))
            {
                Assert.True(line.Length <= 80, line);
            }
        }

        [Fact]
        public void RunnableWithoutSymbolStopsTheTranslation()
        {
            var messages = new List<BaseMessage>();
            RteViewRoot rteView = Part046.CreateRteView();
            rteView.Ecu.SoftwareComponents[0].Runnables[0].SymbolName = null;

            Assert.Throws<TlViewException>(() => controller(messages).Translate(rteView, null));
            Assert.Contains(messages, m => m is TheRunnableSymbolNameIsNotSpezifiedErrMessage);
        }

        [Fact]
        public void ReceiversOfOneQueueWithDifferentQueueLengthsStopTheTranslation()
        {
            RteViewRoot rteView = Part046.CreateRteView();
            RteSwc swc = rteView.Ecu.SoftwareComponents[0];
            RteProvideSenderReceiverPort sender = swc.Runnables[0].ProvideSenderReceiverPorts[0];
            foreach (int length in new[] { 2, 3 })
            {
                var runnable = new RteRunnable { Name = "Read" + length, SymbolName = "Ctrl_Read" + length, Swc = swc, Owner = swc, Task = sender.Owner.Task };
                runnable.AddRteViewEvent(new RteTimingEvent { Name = "Every10ms" + length, CycleTime = 0.01 });
                var port = new RteRequireSenderReceiverPort { Name = "RpSpeed", AccessType = RteAccessType.Queued, Direction = RtePortDirection.Require, Owner = runnable, Swc = swc, QueueLength = length };
                port.Element = new RteEventElement { Name = "Speed", DataType = sender.Element.DataType, Owner = port };
                port.Connectors.Add(sender.Connectors[0]);
                sender.Connectors[0].AddOutput(port);
                runnable.RequireSenderReceiverPorts.Add(port);
                swc.Runnables.Add(runnable);
                sender.Owner.Task.Runnables.Add(runnable);
            }

            Assert.Throws<TlViewException>(() => controller(new List<BaseMessage>()).Translate(rteView, null));
        }

        [Fact]
        public void NonPreemptiveTaskProtectionOnANonPreemptiveTaskIsNoError()
        {
            var messages = new List<BaseMessage>();
            RteViewRoot rteView = Part046.CreateRteView();
            RteSwc swc = rteView.Ecu.SoftwareComponents[0];
            var area = new RteExclusiveArea { Name = "Ea", Protection = new RteProtection(RteProtectionTypeEnum.RTE_PROTECTION_NONPREEMPTIVE_TASK, false) };
            swc.ExclusiveAreas.Add(area);
            swc.Runnables[0].UsedExclusiveAreas.Add(new RteUseExclusiveArea { ExclusiveArea = area });

            Record.Exception(() => controller(messages).Translate(rteView, null));
            Assert.DoesNotContain(messages, m => m is ExclusiveAreaNonPreemtiveTaskCheckErrMessage);
        }

        [Fact]
        public void AperiodicRunnableOfAnExtendedTaskWaitsForItsEvent()
        {
            RteViewRoot rteView = Part046.CreateRteView();
            RteSwc swc = rteView.Ecu.SoftwareComponents[0];
            var task = new RteTask { Name = "Task_Ev", TaskType = RteTaskType.Extended, Priority = 2 };
            rteView.Ecu.Tasks.Add(task);
            var runnable = new RteRunnable { Name = "Init", SymbolName = "Ctrl_Init", Swc = swc, Owner = swc, Task = task };
            swc.Runnables.Add(runnable);
            task.Runnables.Add(runnable);

            TLViewEntry view = controller(new List<BaseMessage>()).Translate(rteView, new Dictionary<string, string>());

            Assert.Contains("Rte_Event_Ctrl_Init", view.CustomCodefiles["Rte"]["Rte.c"].OuterXml);
        }

        [Fact]
        public void MissingLayoutConfigurationIsReported()
        {
            var messages = new List<BaseMessage>();
            IRteViewToTlView ctrl = controller(messages);
            ctrl.CodeGeneratorRoot = Path.GetTempPath();

            Assert.ThrowsAny<Exception>(() => ctrl.Translate(Part046.CreateRteView(), null));
            Assert.Contains(messages, m => m is FileNotFoundErrMessage);
        }
    }
}
