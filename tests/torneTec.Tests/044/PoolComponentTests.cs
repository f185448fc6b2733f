/*
 * Drives the pool component end to end, with a new PoolHost for every test. Projects are created
 * from the template, given persistent objects, then saved, closed and opened again, so the
 * assertions read what came back from the saved file. NewProject first creates the database from
 * the template and only then makes the Project entity persistent. Failure tests check the Reason
 * carried by the open and create exceptions. Session tests check the crash marker, the database
 * service flag and the auto-save preference. ToNames sorts the results, so the order in which the
 * pool returns them does not matter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Components.Pool.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Test;
using Xunit;

namespace torneTec.Tests.P044
{
    /// <summary>
    /// Each host sets process-wide state: the application root, a registry value and the entity
    /// model's pool. For that reason the tests run serially within this collection.
    /// </summary>
    [Collection("Pool component")]
    public class PoolComponentTests
    {
        /// <summary>
        /// The project is named after the file without its extension, so demo.sdp becomes demo.
        /// </summary>
        private static Project NewProject(PoolHost host, string path)
        {
            host.Pool.CreateProject(path, host.Template);
            Project project = new Project();
            project.Name = Path.GetFileNameWithoutExtension(path);
            project.File = path;
            host.Pool.MakePersistent(project);
            return project;
        }

        /// <summary>
        /// The package is made persistent without being attached to any folder. Later it is found
        /// only by Id or by a name query.
        /// </summary>
        private static Package NewPackage(PoolHost host, string name)
        {
            Package package = new Package();
            package.Name = name;
            host.Pool.MakePersistent(package);
            return package;
        }

        [Fact]
        public void ProjectIsCreatedSavedClosedAndOpenedAgain()
        {
            using (PoolHost host = new PoolHost())
            {
                string path = host.PathOf("demo.sdp");
                Project project = NewProject(host, path);
                host.Pool.SaveProject(project);
                host.Pool.CloseProject(project);

                Project opened = (Project)host.Pool.OpenProject(path);

                Assert.Equal("demo", opened.Name);
                Assert.Equal(path, opened.File);
                // The reopened database reports exactly this version text.
                Assert.Equal("Database Rev.:1.29", host.Pool.GetVersion());
                host.Pool.CloseProject(opened);
            }
        }

        [Fact]
        public void SaveAsWritesTheProjectToTheNewFile()
        {
            using (PoolHost host = new PoolHost())
            {
                Project project = NewProject(host, host.PathOf("first.sdp"));
                Package package = NewPackage(host, "Kept");
                host.Pool.SaveProject(project);

                // SaveProjectAs writes to second.sdp. Opening that file finds the package saved
                // earlier under the same Id.
                host.Pool.SaveProjectAs(project, host.PathOf("second.sdp"));
                host.Pool.CloseProject(project);
                host.Pool.OpenProject(host.PathOf("second.sdp"));

                Assert.Equal("Kept", ((Package)host.Pool.GetObject(typeof(Package), package.Id)).Name);
            }
        }

        [Fact]
        public void PersistentObjectsComeBackFromTheSavedProject()
        {
            using (PoolHost host = new PoolHost())
            {
                string path = host.PathOf("objects.sdp");
                Project project = NewProject(host, path);
                Package kept = NewPackage(host, "Kept");
                Package dropped = NewPackage(host, "Dropped");
                host.Pool.SaveProject(project);
                // Dropped is first saved, then marked and saved again, so it is absent after the
                // reopen while Kept remains.
                host.Pool.MarkForDeletion(dropped, dropped.Id);
                Assert.True(host.Pool.IsMarkedForDeletion(dropped.Id));
                host.Pool.SaveProject(project);
                host.Pool.CloseProject(project);

                host.Pool.OpenProject(path);

                Assert.Equal("Kept", ((Package)host.Pool.GetObject(typeof(Package), kept.Id)).Name);
                Assert.Null(host.Pool.GetObject(typeof(Package), dropped.Id));
                // The lowercase 'kept' still finds Kept, so the name comparison ignores case. 'K%'
                // matches only Kept, and '%rop%' matches nothing because Dropped was deleted.
                Assert.Equal(new[] { "Kept" }, ToNames(host.Pool.GetList<Package>("name = 'kept'")));
                Assert.Single(host.Pool.GetCollection<Package>(typeof(List<Package>), "name like 'K%'"));
                Assert.Empty(host.Pool.GetList<Package>("name like '%rop%'"));
            }
        }

        [Fact]
        public void WithoutAProjectDatabaseListsAreEmpty()
        {
            using (PoolHost host = new PoolHost())
            {
                // With no project open, a list query is empty and an unknown entity info gives
                // null. Neither call throws.
                Assert.Empty(host.Pool.GetList<Package>(string.Empty));
                Assert.Null(host.Pool.GetEntityInfo(Guid.NewGuid()));
            }
        }

        [Fact]
        public void EntitiesAreFoundByName()
        {
            using (PoolHost host = new PoolHost())
            {
                string path = host.PathOf("search.sdp");
                Project project = NewProject(host, path);
                // The root is made persistent before folders are added under it. Each folder gets
                // an entity info with its own name.
                host.Pool.MakePersistent(project.Root);
                foreach (string name in new[] { "Engine", "EngineSpeed", "Brake" })
                {
                    Folder folder = new Folder();
                    folder.Name = name;
                    project.Root.ChildFolders.Add(folder);
                    host.Pool.MakePersistent(folder);
                    host.Pool.CreateEntityInfo(folder, name, string.Empty);
                }
                host.Pool.SaveProject(project);
                host.Pool.CloseProject(project);
                host.Pool.OpenProject(path);

                // With both flags off, "engine" matches Engine and EngineSpeed regardless of case.
                // The second flag keeps only the whole-name match. The first flag leaves nothing,
                // which fits a case-sensitive match. A blank term gives no result.
                Assert.Equal(new[] { "Engine", "EngineSpeed" }, ToNames(host.Pool.GetEntityInfoByName("engine", false, false)));
                Assert.Equal(new[] { "Engine" }, ToNames(host.Pool.GetEntityInfoByName("engine", false, true)));
                Assert.Empty(host.Pool.GetEntityInfoByName("engine", true, false));
                Assert.Empty(host.Pool.GetEntityInfoByName("  ", false, false));
            }
        }

        [Fact]
        public void OpeningAMissingFileFails()
        {
            using (PoolHost host = new PoolHost())
            {
                // A file that does not exist is refused with reason Unspecified.
                PoolOpenProjectFailedException e = Assert.Throws<PoolOpenProjectFailedException>(() => host.Pool.OpenProject(host.PathOf("missing.sdp")));
                Assert.Equal(OpenProjectFailedReasonEnum.Unspecified, e.Reason);
            }
        }

        [Fact]
        public void ProjectOfAnotherFormatVersionIsRefused()
        {
            using (PoolHost host = new PoolHost())
            {
                // The template copy's format field reads v:2.0 instead of v:1.0, and the file is
                // refused as FileIsInvalid.
                string path = host.TemplateWith("v:1.0</field>", "v:2.0</field>");

                PoolOpenProjectFailedException e = Assert.Throws<PoolOpenProjectFailedException>(() => host.Pool.OpenProject(path));

                Assert.Equal(OpenProjectFailedReasonEnum.FileIsInvalid, e.Reason);
            }
        }

        [Fact]
        public void ProjectOfAnotherRevisionIsRefused()
        {
            using (PoolHost host = new PoolHost())
            {
                // Only the revision text changes, from Rev 1.29 to Rev 1.28, and this gives
                // FileHasOldRevision instead.
                string path = host.TemplateWith("Rev 1.29", "Rev 1.28");

                PoolOpenProjectFailedException e = Assert.Throws<PoolOpenProjectFailedException>(() => host.Pool.OpenProject(path));

                Assert.Equal(OpenProjectFailedReasonEnum.FileHasOldRevision, e.Reason);
            }
        }

        [Fact]
        public void WithoutAValidUpdateFileNoProjectIsCreated()
        {
            using (PoolHost host = new PoolHost(withUpdateFile: false))
            {
                // Without bin/updates.sql under the application root, no project is created.
                Assert.Throws<PoolNewProjectFailedException>(() => host.Pool.CreateProject(host.PathOf("new.sdp"), host.Template));
            }
        }

        [Fact]
        public void AnUnclosedSessionIsRecovered()
        {
            using (PoolHost host = new PoolHost())
            {
                string path = host.PathOf("crashed.sdp");
                Project project = NewProject(host, path);
                // The project is saved but never closed, so the session counts as crashed and
                // reports its project name and file.
                host.Pool.SaveProject(project);
                string name, file;

                Assert.True(host.Pool.IsLastSessionCrashed(out name, out file));
                Assert.Equal("crashed", name);
                Assert.Equal(path, file);

                // Refusing recovery clears the marker and deletes the temp database.
                host.Pool.RefuseRecovering();
                Assert.False(host.Pool.IsLastSessionCrashed());
                Assert.False(File.Exists(host.TempDatabase));
            }
        }

        [Fact]
        public void CreatingAProjectStartsTheStoppedDatabaseService()
        {
            using (PoolHost host = new PoolHost())
            {
                // The test stops the server flag first, so only project creation can have set it
                // back to running.
                SqlServer.StandIn.Server.Running = false;

                NewProject(host, host.PathOf("service.sdp"));

                Assert.True(SqlServer.StandIn.Server.Running);
            }
        }

        [Fact]
        public void PreferencePageSwitchesAutoSave()
        {
            using (PoolHost host = new PoolHost())
            {
                NewProject(host, host.PathOf("preferences.sdp"));
                Assert.Equal("Pool", host.Preferences.Nodes[0].Name);
                // The test project has no reference to System.Windows.Forms: the page is driven by reflection.
                object page = host.Preferences.Nodes[0].Control;
                Type pageType = page.GetType();
                Assert.Equal("PreferenceDialog", pageType.Name);
                // Initialize is invoked before the auto-save check box is read or changed.
                pageType.GetMethod("Initialize").Invoke(page, null);
                object autoSave = pageType.GetField("enableAutoSaveCheckBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                PropertyInfo isChecked = autoSave.GetType().GetProperty("Checked");
                try
                {
                    // Unchecking auto-save marks the preferences modified. Apply clears the flag,
                    // and with auto-save off the open session no longer reports as crashed.
                    isChecked.SetValue(autoSave, false);
                    Assert.True(host.Preferences.PreferencesModified);
                    pageType.GetMethod("Apply").Invoke(page, null);

                    Assert.False(host.Preferences.PreferencesModified);
                    Assert.False(host.Pool.IsLastSessionCrashed());
                }
                finally
                {
                    // The finally block restores auto-save even when an assertion fails. Once
                    // auto-save is back on, the open session again reports as crashed.
                    isChecked.SetValue(autoSave, true);
                    pageType.GetMethod("Apply").Invoke(page, null);
                }
                Assert.True(host.Pool.IsLastSessionCrashed());
            }
        }

        [Fact]
        public void FallbackPoolKeepsObjectsInMemory()
        {
            Package package = new Package();
            FallbackPool.Get.MakePersistent(package);

            // GetObject ignores the null type and returns the same instance by Id. An unknown Id
            // gives null.
            Assert.Same(package, FallbackPool.Get.GetObject(null, package.Id));
            Assert.Null(FallbackPool.Get.GetObject(null, Guid.NewGuid()));
        }

        private static string[] ToNames(IEnumerable items)
        {
            List<string> names = new List<string>();
            foreach (object item in items)
            {
                // Any item that is neither an EntityInfo nor a NamedEntity fails the cast with
                // InvalidCastException.
                names.Add(item is EntityInfo ? ((EntityInfo)item).Name : ((NamedEntity)item).Name);
            }
            // Ordinal sorting makes the expected arrays independent of the pool's result order.
            names.Sort(StringComparer.Ordinal);
            return names.ToArray();
        }
    }
}
