/*
 * Checks that the runnables grid page shows one row per runnable even when the same collection is
 * assigned twice. The page type is not public and is created by reflection. The constructor
 * installs the pool for each test, and Dispose clears it.
 */
using System;
using torneTec.Examples;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P050
{
    [Collection("Pool component")]
    public sealed class InternalBehaviourRunnablesTests : IDisposable
    {
        public InternalBehaviourRunnablesTests()
        {
            Part050Pool.Install();
        }

        public void Dispose()
        {
            BaseElement.Pool = null;
        }

        [Fact]
        public void SettingTheRunnablesAgainShowsEachRunnableOnce()
        {
            var library = new Project { Name = "Demo" }.ProjectLibrary;
            InternalBehaviourEntity behaviour = new AtomicSoftwareComponentType("SpeedSensor", library).InternalBehaviours.AddNewInternalBehaviour();
            behaviour.Runnables.AddNewRunnable();
            // The page type is looked up by full name in OperationValueDialog's assembly and
            // created through its non-public constructor.
            var page = (BaseGridControl)Activator.CreateInstance(
                typeof(OperationValueDialog).Assembly.GetType("torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.InternalBehaviourRunnables"), true);

            page.DataObjects = behaviour.Runnables;
            // The second assignment of the same collection must not duplicate rows, so one
            // runnable still gives one row.
            page.DataObjects = behaviour.Runnables;

            Assert.Single(page.WrapperList);
        }
    }
}
