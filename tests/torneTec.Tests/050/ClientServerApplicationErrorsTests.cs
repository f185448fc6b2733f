/*
 * Checks that the grid page for a client-server interface's possible errors keeps exactly one row
 * per error. The page type is not public, so it is created by reflection. xUnit builds a new
 * instance per test, so each test starts from the constructor's single error bound once.
 */
using System;
using System.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using Xunit;

namespace torneTec.Tests.P050
{
    [Collection("Pool component")]
    public sealed class ClientServerApplicationErrorsTests
    {
        private readonly ClientServerInterfaceType diagnosis = new ClientServerInterfaceType("Diagnosis", new Project { Name = "Demo" }.ProjectLibrary);
        /// <summary>
        /// The type is found by full name in the assembly of CalibrationElementSelectionDialog.
        /// Passing true to CreateInstance lets a non-public constructor be used.
        /// </summary>
        private readonly BaseGridControl page = (BaseGridControl)Activator.CreateInstance(
            typeof(CalibrationElementSelectionDialog).Assembly.GetType("torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ClientServerApplicationErrors"), true);

        public ClientServerApplicationErrorsTests()
        {
            diagnosis.PossibleErrors.AddNew();
            page.DataObjects = (IList)diagnosis.PossibleErrors;
        }

        [Fact]
        public void SettingTheErrorsAgainShowsEachErrorOnce()
        {
            // Assigning the same list a second time must not add its rows again, so the count
            // stays 1.
            page.DataObjects = (IList)diagnosis.PossibleErrors;

            Assert.Equal(1, page.WrapperList.Count);
        }

        [Fact]
        public void AddingAndDeletingAnErrorKeepsOneRowPerError()
        {
            // AddNewElement and DeleteElement are non-public members of BaseGridControl and are
            // reached by reflection. Adding takes the grid from 1 to 2 rows, and deleting index 1
            // brings it back to 1.
            typeof(BaseGridControl).GetMethod("AddNewElement", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(page, null);
            Assert.Equal(2, page.WrapperList.Count);

            typeof(BaseGridControl).GetMethod("DeleteElement", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(page, new object[] { 1 });
            Assert.Equal(1, page.WrapperList.Count);
        }
    }
}
