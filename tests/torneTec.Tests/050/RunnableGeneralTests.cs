/*
 * Checks that the runnable general page, created by reflection from its non-public type, can be
 * rebound from one new runnable to another. The test passes when neither assignment throws. The
 * pool is installed per test and cleared in Dispose.
 */
using System;
using System.Collections.Generic;
using torneTec.Examples;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P050
{
    [Collection("Pool component")]
    public sealed class RunnableGeneralTests : IDisposable
    {
        public RunnableGeneralTests()
        {
            Part050Pool.Install();
        }

        public void Dispose()
        {
            BaseElement.Pool = null;
        }

        [Fact]
        public void SecondRunnableReplacesTheBindingsOfTheFirst()
        {
            var library = new Project { Name = "Demo" }.ProjectLibrary;
            InternalBehaviourEntity behaviour = new AtomicSoftwareComponentType("SpeedSensor", library).InternalBehaviours.AddNewInternalBehaviour();
            // The page is used through IPropertyUserControl, so DataObjects is set through that
            // interface.
            var page = (IPropertyUserControl)Activator.CreateInstance(
                typeof(OperationValueDialog).Assembly.GetType("torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RunnableGeneral"), true);

            page.DataObjects = new List<object> { behaviour.Runnables.AddNewRunnable() };
            // No assertion follows: the second binding must replace the first one's without an
            // exception.
            page.DataObjects = new List<object> { behaviour.Runnables.AddNewRunnable() };
        }
    }
}
